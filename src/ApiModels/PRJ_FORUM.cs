namespace BIT.DELO.RestApiManager.ApiModels
{
    using System;

    using Models;
    using Attributes;

    /// <summary>
    /// ФОРУМ
    /// </summary>
    ///<remarks>
    ///<para>Для работы объекта требуется разрешение для области:<br/>
    ///<strong>PROJECTS</strong> - Общие разрешения проектов</para>
    ///</remarks>
    [EntityApiName("PRJ_FORUM", "PRJ_FORUM_List")]
    public sealed class PRJ_FORUM : BaseApiEntity
    {
        /// <inheritdoc/>
        public PRJ_FORUM() { }

        /// <inheritdoc/>
        public PRJ_FORUM(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// идентификатор записи
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_PRJ_FORUM
        {
            // ISN_PRJ_FORUM is the service-assigned key; there is no setter.
            get { return GetValue<long>(); }
        }

        /// <summary>
        /// Встроенный текст
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>60000</strong></para>
        ///</remarks>
        public string FORUM_TEXT
        {
            // FORUM_TEXT allows up to 60000 characters, far more than THEME_TEXT's 510; neither
            // limit is checked on the client.
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Текст комментария
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>510</strong></para>
        ///</remarks>
        public string THEME_TEXT
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// ID проекта
        /// ?? ISN_PRJ [PRJ]
        /// </summary>
        public long ISN_PRJ
        {
            // The project link is read-only, so an entry cannot be moved between projects.
            get { return GetValue<long>(); }
        }

        /// <summary>
        /// Дата добавления записи
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>16</strong></para>
        ///</remarks>
        public DateTime? INS_DATE
        {
            get { return GetValue<DateTime?>(); }
        }

        /// <summary>
        /// Код автора
        /// ?? INS_WHO [USER_LIST]
        /// </summary>
        public long? INS_WHO
        {
            get { return GetValue<long?>(); }
        }

        /// <summary>
        /// Дата изменения
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>16</strong></para>
        ///</remarks>
        public DateTime? UPD_DATE
        {
            // This model shows INS_WHO but has no UPD_WHO, so the editor of an entry cannot be
            // read here.
            get { return GetValue<DateTime?>(); }
        }
    }
}
