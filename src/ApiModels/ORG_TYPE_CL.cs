namespace BIT.DELO.RestApiManager.ApiModels
{
    using System;

    using Models;
    using Attributes;

    /// <summary>
    /// Форма собственности
    /// </summary>
    ///<remarks>
    ///<para>Для работы объекта требуется разрешение для области:<br/>
    ///<strong>OTHERS</strong> - Справочники, классификаторы, управление доступом</para>
    ///</remarks>
    [EntityApiName(nameof(ORG_TYPE_CL))]
    public sealed class ORG_TYPE_CL : BaseApiEntity
    {
        /// <inheritdoc/>
        public ORG_TYPE_CL() : this(new BaseEntity()) { }

        /// <inheritdoc/>
        public ORG_TYPE_CL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// ISN_LCLASSIF - Уникальный идентификатор записи
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_LCLASSIF
        {
            // ISN_LCLASSIF has no setter, so a new record gets its key from the service, not from
            // the client.
            get { return GetValue<long>(); }
        }

        /// <summary>
        /// Порядковый номер
        /// </summary>
        public long? WEIGHT
        {
            // WEIGHT is nullable, so an ownership form can be left without an order number.
            get { return GetValue<long?>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Наименование
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>510</strong></para>
        ///</remarks>
        public string CLASSIF_NAME
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Недоступно для редактирования
        /// </summary>
        public long PROTECTED
        {
            // PROTECTED is a plain numeric flag; this class does not stop a caller from changing
            // other fields when it is set.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Удалено
        /// </summary>
        public long DELETED
        {
            // DELETED is a number, not a bool, the same as in ORGANIZ_CL.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Примечание
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>65535</strong></para>
        ///</remarks>
        public string NOTE
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Дата добавления записи
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>16</strong></para>
        ///</remarks>
        public DateTime? INS_DATE
        {
            // Audit fields are read-only, and this class has no UPD_WHO counterpart beyond the
            // getter.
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
