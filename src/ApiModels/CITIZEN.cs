/*
 * Wraps a BaseEntity as the API record "CITIZEN", registered with no list name, and exposes its
 * scalar values plus two child collections. Scalar properties read and write through the inherited
 * GetValue and SetValue helpers, keyed by nameof. Child lists go through GetEntityList and
 * SetEntityList, which receive a private backing field by reference so the helper can keep the
 * list object between calls. The identifier and the four audit values (INS_DATE, INS_WHO,
 * UPD_DATE, UPD_WHO) have getters only, so this class can read them but never assign them.
 */
namespace BIT.DELO.RestApiManager.ApiModels;

using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Физические лица
/// </summary>
[EntityApiName("CITIZEN", null)]
public sealed class CITIZEN : BaseApiEntity
{
    /// <summary>
    /// Backing store for ADDRESS_List. Only the list helpers touch it, through their ref parameter.
    /// </summary>
    private BaseEntityList<ADDRESS> _addressList;

	/// <summary>
	/// Backing store for CITIZEN_STATUS_List, handled the same way as the address list.
	/// </summary>
	private BaseEntityList<CITIZEN_STATUS> _citizenStatusList;

	/// <summary>
	/// Chains to the other constructor with a new BaseEntity, giving each instance built this way
	/// its own backing entity.
	/// </summary>
	public CITIZEN() : this(new BaseEntity())
	{
	}

	/// <summary>
	/// Passes an existing BaseEntity to the base class instead of creating one.
	/// </summary>
	public CITIZEN(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(false)]
    public long ISN_CITIZEN
    {
        // Identifier marked with argument false and exposed without a setter.
        get => GetValue<long>(this, nameof(ISN_CITIZEN));
    }

    /// <summary>
    /// Регион места рождения
    /// </summary>
    public long? BIRTH_ISN_REGION
    {
        get => GetValue<long?>(this, nameof(BIRTH_ISN_REGION));
        set => SetValue(this, nameof(BIRTH_ISN_REGION), value);
    }

    /// <summary>
    /// Год рождения
    /// </summary>
    public long? BIRTH_YEAR
    {
        get => GetValue<long?>(this, nameof(BIRTH_YEAR));
        set => SetValue(this, nameof(BIRTH_YEAR), value);
    }

    /// <summary>
    /// Адрес
    /// </summary>
    public string CITIZEN_ADDR
    {
        get => GetValue<string>(this, nameof(CITIZEN_ADDR));
        set => SetValue(this, nameof(CITIZEN_ADDR), value);
    }

    /// <summary>
    /// Город проживания
    /// </summary>
    public string CITIZEN_CITY
    {
        get => GetValue<string>(this, nameof(CITIZEN_CITY));
        set => SetValue(this, nameof(CITIZEN_CITY), value);
    }

    /// <summary>
    /// Город проживания (для поиска)
    /// </summary>
    public string CITIZEN_CITY_SEARCH
    {
        // Stored separately from CITIZEN_CITY and set on its own. Nothing in this class copies one
        // value into the other.
        get => GetValue<string>(this, nameof(CITIZEN_CITY_SEARCH));
        set => SetValue(this, nameof(CITIZEN_CITY_SEARCH), value);
    }

    /// <summary>
    /// Фамилия
    /// </summary>
    public string CITIZEN_SURNAME
    {
        get => GetValue<string>(this, nameof(CITIZEN_SURNAME));
        set => SetValue(this, nameof(CITIZEN_SURNAME), value);
    }

    /// <summary>
    /// Фамилия, И., О. (для поиска)
    /// </summary>
    public string CITIZEN_SURNAME_SEARCH
    {
        // Likewise independent of CITIZEN_SURNAME: setting the surname does not update this value
        // here.
        get => GetValue<string>(this, nameof(CITIZEN_SURNAME_SEARCH));
        set => SetValue(this, nameof(CITIZEN_SURNAME_SEARCH), value);
    }

    /// <summary>
    /// Признак удаления записи
    /// </summary>
    public long DELETED
    {
        // DELETED and NEW are typed as non-nullable long, unlike nullable long flags such as
        // EDS_FLAG and SEX.
        get => GetValue<long>(this, nameof(DELETED));
        set => SetValue(this, nameof(DELETED), value);
    }

    /// <summary>
    /// Кем выдано удостоверение (регион)
    /// </summary>
    public string DUE_REGION
    {
        // Region kept as a string code, unlike the numeric ISN_REGION and BIRTH_ISN_REGION.
        get => GetValue<string>(this, nameof(DUE_REGION));
        set => SetValue(this, nameof(DUE_REGION), value);
    }

    /// <summary>
    /// E-mail
    /// </summary>
    public string E_MAIL
    {
        get => GetValue<string>(this, nameof(E_MAIL));
        set => SetValue(this, nameof(E_MAIL), value);
    }

    /// <summary>
    /// ЭЦП
    /// </summary>
    public long? EDS_FLAG
    {
        get => GetValue<long?>(this, nameof(EDS_FLAG));
        set => SetValue(this, nameof(EDS_FLAG), value);
    }

    /// <summary>
    /// Nullable like EDS_FLAG, so null stays distinct from any numeric flag value.
    /// </summary>
    public long? ENCRYPT_FLAG
    {
        get => GetValue<long?>(this, nameof(ENCRYPT_FLAG));
        set => SetValue(this, nameof(ENCRYPT_FLAG), value);
    }

    /// <summary>
    /// Выдавце удостоверения
    /// </summary>
    public string GIVEN
    {
        get => GetValue<string>(this, nameof(GIVEN));
        set => SetValue(this, nameof(GIVEN), value);
    }

    /// <summary>
    /// Удостоверение
    /// </summary>
    public string ID_CERTIFICATE
    {
        get => GetValue<string>(this, nameof(ID_CERTIFICATE));
        set => SetValue(this, nameof(ID_CERTIFICATE), value);
    }

    /// <summary>
    /// ИНН
    /// </summary>
    public string INN
    {
        get => GetValue<string>(this, nameof(INN));
        set => SetValue(this, nameof(INN), value);
    }

    /// <summary>
    /// Категория адреса
    /// </summary>
    public long? ISN_ADDR_CATEGORY
    {
        get => GetValue<long?>(this, nameof(ISN_ADDR_CATEGORY));
        set => SetValue(this, nameof(ISN_ADDR_CATEGORY), value);
    }

    /// <summary>
    /// Регион
    /// </summary>
    public long? ISN_REGION
    {
        // ISN_REGION and BIRTH_ISN_REGION are separate nullable references, and setting one leaves
        // the other unchanged in this class.
        get => GetValue<long?>(this, nameof(ISN_REGION));
        set => SetValue(this, nameof(ISN_REGION), value);
    }

    /// <summary>
    /// Вид связи
    /// </summary>
    public long? MAIL_FORMAT
    {
        get => GetValue<long?>(this, nameof(MAIL_FORMAT));
        set => SetValue(this, nameof(MAIL_FORMAT), value);
    }

    /// <summary>
    /// Серия и № пасспорта
    /// </summary>
    public string N_PASPORT
    {
        get => GetValue<string>(this, nameof(N_PASPORT));
        set => SetValue(this, nameof(N_PASPORT), value);
    }

    /// <summary>
    /// Признак новой записи
    /// </summary>
    public long NEW
    {
        get => GetValue<long>(this, nameof(NEW));
        set => SetValue(this, nameof(NEW), value);
    }

    /// <summary>
    /// Примечание
    /// </summary>
    public string NOTE
    {
        get => GetValue<string>(this, nameof(NOTE));
        set => SetValue(this, nameof(NOTE), value);
    }

    /// <summary>
    /// телефон
    /// </summary>
    public string PHONE
    {
        get => GetValue<string>(this, nameof(PHONE));
        set => SetValue(this, nameof(PHONE), value);
    }

    /// <summary>
    /// Серия удостоверения
    /// </summary>
    public string SERIES
    {
        get => GetValue<string>(this, nameof(SERIES));
        set => SetValue(this, nameof(SERIES), value);
    }

    /// <summary>
    /// Пол
    /// </summary>
    public long? SEX
    {
        get => GetValue<long?>(this, nameof(SEX));
        set => SetValue(this, nameof(SEX), value);
    }

    /// <summary>
    /// СНИЛС
    /// </summary>
    public string SNILS
    {
        get => GetValue<string>(this, nameof(SNILS));
        set => SetValue(this, nameof(SNILS), value);
    }

    /// <summary>
    /// Почтовый индекс
    /// </summary>
    public string ZIPCODE
    {
        get => GetValue<string>(this, nameof(ZIPCODE));
        set => SetValue(this, nameof(ZIPCODE), value);
    }

    /// <summary>
    /// Дата создания
    /// </summary>
    public DateTime? INS_DATE
    {
        // The audit values from here through UPD_WHO are getter-only, so this class offers no way
        // to assign them.
        get => GetValue<DateTime?>(this, nameof(INS_DATE));
    }

    /// <summary>
    /// Кто создал данную запись
    /// </summary>
    public long? INS_WHO
    {
        get => GetValue<long?>(this, nameof(INS_WHO));
    }

    /// <summary>
    /// Дата обновления
    /// </summary>
    public DateTime? UPD_DATE
    {
        get => GetValue<DateTime?>(this, nameof(UPD_DATE));
    }

    /// <summary>
    /// Кто начал редактирование
    /// </summary>
    public long? UPD_WHO
    {
        get => GetValue<long?>(this, nameof(UPD_WHO));
    }

    public BaseEntityList<ADDRESS> ADDRESS_List
    {
        // Passes _addressList by reference so GetEntityList can reuse or assign the cached list
        // for this property.
        get => GetEntityList<ADDRESS>(this, nameof(ADDRESS_List), ref _addressList);
        // Uses the same ref backing field as the getter, so the getter and setter share one cached
        // list.
        set => SetEntityList<ADDRESS>(this, nameof(ADDRESS_List), ref _addressList, value);
    }

    /// <summary>
    /// Реф. на статусы
    /// </summary>
    public BaseEntityList<CITIZEN_STATUS> CITIZEN_STATUS_List
    {
        // Holds CITIZEN_STATUS children, each carrying its own ISN_CITIZEN reference. This getter
        // does not set that reference itself.
        get => GetEntityList<CITIZEN_STATUS>(this, nameof(CITIZEN_STATUS_List), ref _citizenStatusList);
        // Shares _citizenStatusList with the getter through the ref parameter, as ADDRESS_List
        // does.
        set => SetEntityList<CITIZEN_STATUS>(this, nameof(CITIZEN_STATUS_List), ref _citizenStatusList, value);
    }
}
