namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Группы раб.полей
/// </summary>
[EntityApiName("AR_DOCGROUP", "AR_DOCGROUP_List")]
public sealed class AR_DOCGROUP : BaseApiEntity
{
	/// <summary>
	/// The parameterless constructor wraps a fresh empty record, so a new instance starts with no
	/// fields set and is ready for SetValue calls.
	/// </summary>
	public AR_DOCGROUP() : this(new BaseEntity())
	{
	}

	/// <summary>
	/// Wraps an existing record; every property below reads and writes that record by field name
	/// rather than holding its own copy.
	/// </summary>
	public AR_DOCGROUP(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(false)]
    public long ISN_AR_DOCGROUP
    {
        // Read-only: the identifier comes from the record and cannot be assigned through this
        // model.
        get => GetValue<long>(this, nameof(ISN_AR_DOCGROUP));
    }

    /// <summary>
    /// Признак обязательности
    /// </summary>
    public long? AR_MANDATORY
    {
        get => GetValue<long?>(this, nameof(AR_MANDATORY));
        set => SetValue(this, nameof(AR_MANDATORY), value);
    }

    /// <summary>
    /// Значение по умолчанию
    /// </summary>
    public string DEF_VALUE
    {
        get => GetValue<string>(this, nameof(DEF_VALUE));
        set => SetValue(this, nameof(DEF_VALUE), value);
    }

    /// <summary>
    /// Ограничения (по РК)
    /// </summary>
    public string DUE
    {
        // Read-only here, unlike the layout fields, so the restriction can be read but not changed
        // through this type.
        get => GetValue<string>(this, nameof(DUE));
    }

    /// <summary>
    /// Реф.на описатель поля
    /// </summary>
    public long? ISN_AR_DESCRIPT
    {
        get => GetValue<long?>(this, nameof(ISN_AR_DESCRIPT));
        set => SetValue(this, nameof(ISN_AR_DESCRIPT), value);
    }

    /// <summary>
    /// Реф.на группу
    /// </summary>
    public long? ISN_DOCGROUP
    {
        get => GetValue<long?>(this, nameof(ISN_DOCGROUP));
        set => SetValue(this, nameof(ISN_DOCGROUP), value);
    }

    /// <summary>
    /// Высота при выравнивании по Y
    /// </summary>
    public long? L_HEIGHT
    {
        // The L_ and R_ size and position pairs are stored as separate nullable fields; a null
        // means the field is absent from the record.
        get => GetValue<long?>(this, nameof(L_HEIGHT));
        set => SetValue(this, nameof(L_HEIGHT), value);
    }

    /// <summary>
    /// Ширина при выравнивании по X
    /// </summary>
    public long? L_WIDTH
    {
        get => GetValue<long?>(this, nameof(L_WIDTH));
        set => SetValue(this, nameof(L_WIDTH), value);
    }

    /// <summary>
    /// Координата X для поля выравнивания по X
    /// </summary>
    public long? LX_POS
    {
        get => GetValue<long?>(this, nameof(LX_POS));
        set => SetValue(this, nameof(LX_POS), value);
    }

    /// <summary>
    /// Координата Y для поля выравнивания по X
    /// </summary>
    public long? LY_POS
    {
        get => GetValue<long?>(this, nameof(LY_POS));
        set => SetValue(this, nameof(LY_POS), value);
    }

    /// <summary>
    /// Высота при выравнивании по X
    /// </summary>
    public long? R_HEIGHT
    {
        get => GetValue<long?>(this, nameof(R_HEIGHT));
        set => SetValue(this, nameof(R_HEIGHT), value);
    }

    /// <summary>
    /// Ширина при выравнивании по X
    /// </summary>
    public long? R_WIDTH
    {
        get => GetValue<long?>(this, nameof(R_WIDTH));
        set => SetValue(this, nameof(R_WIDTH), value);
    }

    /// <summary>
    /// Координата X для поля выравнивания по Y
    /// </summary>
    public long? RX_POS
    {
        get => GetValue<long?>(this, nameof(RX_POS));
        set => SetValue(this, nameof(RX_POS), value);
    }

    /// <summary>
    /// Координата Y для поля выравнивания по Y
    /// </summary>
    public long? RY_POS
    {
        get => GetValue<long?>(this, nameof(RY_POS));
        set => SetValue(this, nameof(RY_POS), value);
    }

    /// <summary>
    /// Порядок перехода при внесении
    /// </summary>
    public long? TAB_ORDER
    {
        // Nullable, so an unset order stays distinct from zero.
        get => GetValue<long?>(this, nameof(TAB_ORDER));
        set => SetValue(this, nameof(TAB_ORDER), value);
    }
}
