/*
 * Wraps a BaseEntity as the editable API record "BANK_RECVISIT", with list name
 * "BANK_RECVISIT_List". Each property reads and writes one value through the inherited GetValue
 * and SetValue helpers, keyed by nameof so the key always matches the property name. Only
 * ISN_BANK_RECV has no setter.
 */
namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Реквизиты плательщика
/// </summary>
[EntityApiName("BANK_RECVISIT", "BANK_RECVISIT_List")]
public class BANK_RECVISIT : BaseApiEntity
{
	/// <summary>
	/// Chains to the other constructor with a freshly created BaseEntity, so each instance built
	/// this way starts from its own new entity.
	/// </summary>
	public BANK_RECVISIT() : this(new BaseEntity())
	{
	}

	public BANK_RECVISIT(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(false)]
    public long ISN_BANK_RECV
    {
        // Marked as the identifier with argument false and given no setter, so its value can only
        // come from the wrapped entity.
        get => GetValue<long>(this, nameof(ISN_BANK_RECV));
    }

    /// <summary>
    /// Расчетный счет
    /// </summary>
    public string ACOUNT
    {
        get => GetValue<string>(this, nameof(ACOUNT));
        set => SetValue(this, nameof(ACOUNT), value);
    }

    /// <summary>
    /// Наименование банка
    /// </summary>
    public string BANK_NAME
    {
        get => GetValue<string>(this, nameof(BANK_NAME));
        set => SetValue(this, nameof(BANK_NAME), value);
    }

    /// <summary>
    /// БИК банка
    /// </summary>
    public string BIK
    {
        get => GetValue<string>(this, nameof(BIK));
        set => SetValue(this, nameof(BIK), value);
    }

    /// <summary>
    /// Местонахождение банка
    /// </summary>
    public string CITY
    {
        get => GetValue<string>(this, nameof(CITY));
        set => SetValue(this, nameof(CITY), value);
    }

    /// <summary>
    /// Свойства по выводу на форму
    /// </summary>
    public string CLASSIF_NAME
    {
        get => GetValue<string>(this, nameof(CLASSIF_NAME));
        set => SetValue(this, nameof(CLASSIF_NAME), value);
    }

    /// <summary>
    /// Видимость (по РК)
    /// </summary>
    [EntityParentIdentifier]
    public string DUE
    {
        // The only property in this class carrying EntityParentIdentifier. Unlike the identifier,
        // it can also be set.
        get => GetValue<string>(this, nameof(DUE));
        set => SetValue(this, nameof(DUE), value);
    }

    /// <summary>
    /// Реф.на организацию
    /// </summary>
    public long ISN_ORGANIZ
    {
        // Typed as a non-nullable long, so this getter cannot report a missing organization
        // reference as null.
        get => GetValue<long>(this, nameof(ISN_ORGANIZ));
        set => SetValue(this, nameof(ISN_ORGANIZ), value);
    }

    /// <summary>
    /// Примечание
    /// </summary>
    public string NOTE
    {
        get => GetValue<string>(this, nameof(NOTE));
        set => SetValue(this, nameof(NOTE), value);
    }

    public string SUBACOUNT
    {
        get => GetValue<string>(this, nameof(SUBACOUNT));
        set => SetValue(this, nameof(SUBACOUNT), value);
    }
}
