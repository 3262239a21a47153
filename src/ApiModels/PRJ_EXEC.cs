namespace BIT.DELO.RestApiManager.ApiModels
{
    using System;

    using Models;
    using Attributes;

    /// <summary>
    /// Исполнитель по заданию
    /// </summary>
    ///<remarks>
    ///<para>Для работы объекта требуется разрешение для области:<br/>
    ///<strong>PROJECTS</strong> - Общие разрешения проектов</para>
    ///</remarks>
    [EntityApiName("PRJ_EXEC", "PRJ_EXEC_List")]
    public sealed class PRJ_EXEC : BaseApiEntity
    {
        /// <inheritdoc/>
        public PRJ_EXEC() { }

        /// <inheritdoc/>
        public PRJ_EXEC(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// идентификатор записи
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_PRJ_EXEC
        {
            // ISN_PRJ_EXEC is the key and is read-only, so only the service assigns it.
            get { return GetValue<long>(); }
        }

        /// <summary>
        /// Доп. сведения
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>510</strong></para>
        ///</remarks>
        public string ADDINFO
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// разрешить управление согласованием
        /// </summary>
        public long CAN_MANAGE_APPROVAL
        {
            // The CAN_ permission fields are longs, not bools; nothing here limits them to 0 or 1.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// разрешить управление Выполнением
        /// </summary>
        public long CAN_MANAGE_EXEC
        {
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// разрешить работу с файлами
        /// </summary>
        public long CAN_WORK_WITH_FILES
        {
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Разрешить работу с проектом
        /// </summary>
        public long CAN_WORK_WITH_PRJ
        {
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Код исполнителя
        /// </summary>
        public string DUE_PERSON
        {
            // DUE_PERSON is writable, while the project link ISN_PRJ is not, so an executor can be
            // changed but not moved to another project.
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Признак записи:
        /// 1 - запись - папка;
        /// 2 - запись - файл
        /// </summary>
        public long FOLDER_FLAG
        {
            // The documented values are 1 for a folder and 2 for a file; the setter accepts any
            // long.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// порядковый №
        /// </summary>
        public long ORDERNUM
        {
            // ORDERNUM is a plain long, so an unset number reads as zero and nothing checks for
            // repeats.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// ID проекта
        /// ?? ISN_PRJ [PRJ]
        /// </summary>
        public long ISN_PRJ
        {
            // ISN_PRJ is read-only, so the owning project is fixed by the service.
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
            get { return GetValue<DateTime?>(); }
        }

        /// <summary>
        /// Код корректора
        /// ?? UPD_WHO [USER_LIST]
        /// </summary>
        public long? UPD_WHO
        {
            get { return GetValue<long?>(); }
        }
    }
}
