namespace BIT.DELO.RestApiManager.ApiModels
{
    using System;

    using Models;
    using Attributes;

    /// <summary>
    /// Организации
    /// </summary>
    ///<remarks>
    ///<para>Для работы объекта требуется разрешение для области:<br/>
    ///<strong>OTHERS</strong> - Справочники, классификаторы, управление доступом</para>
    ///</remarks>
    [EntityApiName(nameof(ORGANIZ_CL))]
    public class ORGANIZ_CL : BaseApiEntity
    {
        /// <summary>
        /// Backing field for ADDRESS_List; it stays null until the list property's getter or setter
        /// passes it by reference to the base class.
        /// </summary>
        private BaseEntityList<ADDRESS> _addressList = null;
        /// <summary>
        /// Backing field for AR_ORGANIZ_VALUE_List; it is filled only through GetEntityList or
        /// SetEntityList, never assigned directly here.
        /// </summary>
        private BaseEntityList<AR_ORGANIZ_VALUE> _arOrganizValueList = null;
        /// <summary>
        /// Backing field for BANK_RECVISIT_List; it is handled by reference through the base
        /// helpers, like the other list fields.
        /// </summary>
        private BaseEntityList<BANK_RECVISIT> _bankRecvisitList = null;
        /// <summary>
        /// Backing field for CONTACT_List; when it holds null, the property getter leaves the list
        /// state to GetEntityList.
        /// </summary>
        private BaseEntityList<CONTACT> _contactList = null;

        /// <inheritdoc/>
        public ORGANIZ_CL() : this(new BaseEntity()) { }

        /// <inheritdoc/>
        public ORGANIZ_CL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// Код
        /// </summary>
        [EntityIdentifier(false)]
        public string DUE
        {
            // DUE has no setter, so the client cannot change the identifying key; the false
            // argument to EntityIdentifier contrasts with PRJ_DEFAULT_VALUE, which passes true.
            get { return GetValue<string>(); }
        }

        /// <summary>
        /// Адрес
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>60</strong></para>
        ///</remarks>
        public string ADDRESS
        {
            // The property name alone selects the stored value, so renaming ADDRESS changes the
            // field sent to and read from the service.
            get { return GetValue<string>(); }

            // The 60-character limit in the remarks is not checked here, so longer text reaches
            // the service unchanged.
            set { SetValue(value); }
        }

        /// <summary>
        /// Город
        /// </summary>
        public string CITY
        {
            get { return GetValue<string>(); }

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
            // CLASSIF_NAME and CLASSIF_NAME_SEARCH are separate fields, and nothing in this class
            // keeps the lower-case search copy in step.
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Для поиска (Наименование в нижнем регистре)
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>2000</strong></para>
        ///</remarks>
        public string CLASSIF_NAME_SEARCH
        {
            get { return GetValue<string>(); }

            // Setting the name does not update this value, so a caller who changes CLASSIF_NAME
            // must set this one too if it has to match.
            set { SetValue(value); }
        }

        /// <summary>
        /// Код признака записи об удалении
        /// </summary>
        public string CODE
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Удалено
        /// </summary>
        public long DELETED
        {
            // DELETED is a long, not a bool, so the flag travels as a number.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Код региона для API
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>40</strong></para>
        ///</remarks>
        public string DUE_REGION
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Полное наименование
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>600</strong></para>
        ///</remarks>
        public string FULLNAME
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// ИНН контрагента
        /// </summary>
        public string INN
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Признак того, что запись классификатора лежит в папке-узле
        /// </summary>
        public long? IS_NODE
        {
            // IS_NODE and the other nullable longs can be null, which lets an unset reference stay
            // apart from zero.
            get { return GetValue<long?>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Тип адреса
        /// ?? ISN_ADDR_CATEGORY [ADDR_CATEGORY_CL]
        /// </summary>
        public long? ISN_ADDR_CATEGORY
        {
            get { return GetValue<long?>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// ID вышестоящей папки-узла
        /// </summary>
        public long? ISN_HIGH_NODE
        {
            get { return GetValue<long?>(); }

            set { SetValue(value); }
        }

        /// <summary>
        ///  - значение первичного ключа процедуры
        ///  - ISN_NODE [ORGANIZ_CL]
        /// </summary>
        public long ISN_NODE
        {
            // ISN_NODE is read-only, so it only ever holds what came back from the service.
            get { return GetValue<long>(); }
        }

        /// <summary>
        /// Форма собственности
        /// ?? ISN_ORGANIZ_TYPE [ORG_TYPE_CL]
        /// ?? ISN_LCLASSIF : [ORG_TYPE_CL]
        /// </summary>
        public long? ISN_ORGANIZ_TYPE
        {
            get { return GetValue<long?>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Регион нахождения
        /// ?? ISN_REGION [REGION_CL]
        /// </summary>
        public long? ISN_REGION
        {
            get { return GetValue<long?>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Юридический адрес
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>60</strong></para>
        ///</remarks>
        public string LAW_ADRESS
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Внутренняя структура папок-узлов
        /// </summary>
        public long? LAYER
        {
            get { return GetValue<long?>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Рассылать по всем адресам
        /// </summary>
        public long MAIL_FOR_ALL
        {
            // MAIL_FOR_ALL is a numeric flag; a plain long cannot hold null, so an unset value
            // reads as zero.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Новая запись
        /// </summary>
        public long NEW_RECORD
        {
            // NEW_RECORD is also a plain long, so an unset value reads as zero instead of null.
            get { return GetValue<long>(); }

            set { SetValue(value); }
        }

        ///<remarks>
        ///<para>Максимальная длина - <strong>65535</strong></para>
        ///</remarks>
        public string NOTE
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// ОГРН
        /// </summary>
        public string OGRN
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// ОКОНХ
        /// </summary>
        public string OKONH
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// ОКПО
        /// </summary>
        public string OKPO
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Лицензия
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>50</strong></para>
        ///</remarks>
        public string SERTIFICAT
        {
            get { return GetValue<string>(); }

            set { SetValue(value); }
        }

        /// <summary>
        /// Почтовый индекс
        /// </summary>
        ///<remarks>
        ///<para>Максимальная длина - <strong>20</strong></para>
        ///</remarks>
        public string ZIPCODE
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
            // The insert and update audit fields have only getters, so the client can read them
            // but never send them.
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

        ///<summary>
        ///<para>Связанная сущность <see cref="BIT.DELO.RestApiManager.ApiModels.ADDRESS"/></para>
        ///</summary>
        public BaseEntityList<ADDRESS> ADDRESS_List
        {
            // The list is reached through the backing field by reference, so the base class can
            // create or replace it and the change stays on this instance.
            get { return GetEntityList(ref _addressList); }

            // SetEntityList stores the caller's list through the same field that the getter reads.
            set { SetEntityList(ref _addressList, value); }
        }

        ///<summary>
        ///<para>Связанная сущность <see cref="BIT.DELO.RestApiManager.ApiModels.AR_ORGANIZ_VALUE"/></para>
        ///</summary>
        public BaseEntityList<AR_ORGANIZ_VALUE> AR_ORGANIZ_VALUE_List
        {
            get { return GetEntityList(ref _arOrganizValueList); }

            set { SetEntityList(ref _arOrganizValueList, value); }
        }

        ///<summary>
        ///<para>Связанная сущность <see cref="BIT.DELO.RestApiManager.ApiModels.BANK_RECVISIT"/></para>
        ///</summary>
        public BaseEntityList<BANK_RECVISIT> BANK_RECVISIT_List
        {
            get { return GetEntityList(ref _bankRecvisitList); }

            set { SetEntityList(ref _bankRecvisitList, value); }
        }

        ///<summary>
        ///<para>Связанная сущность <see cref="BIT.DELO.RestApiManager.ApiModels.CONTACT"/></para>
        ///</summary>
        public BaseEntityList<CONTACT> CONTACT_List
        {
            get { return GetEntityList(ref _contactList); }

            set { SetEntityList(ref _contactList, value); }
        }
    }
}
