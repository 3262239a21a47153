namespace BIT.DELO.RestApiManager.ApiModels;

using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Статусы физ. лиц
/// </summary>
[EntityApiName("CITSTATUS_CL", null)]
public sealed class CITSTATUS_CL : BaseApiEntity
{
    /// <summary>
    /// Starts from an empty record.
    /// </summary>
    public CITSTATUS_CL() : this(new BaseEntity())
    {
    }

	public CITSTATUS_CL(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Uip-код
    /// </summary>
    [EntityIdentifier(false)]
    public string DUE
    {
        // The string code is the record identifier here, not ISN_NODE, and it cannot be set
        // through this type.
        get => GetValue<string>(this, nameof(DUE));
    }

    /// <summary>
    /// Название, выводимое на форму
    /// </summary>
    public string CLASSIF_NAME
    {
        get => GetValue<string>(this, nameof(CLASSIF_NAME));
        set => SetValue(this, nameof(CLASSIF_NAME), value);
    }

    /// <summary>
    /// Вторичный код
    /// </summary>
    public string CODE
    {
        get => GetValue<string>(this, nameof(CODE));
        set => SetValue(this, nameof(CODE), value);
    }

    /// <summary>
    /// Запись удаленная
    /// </summary>
    public long DELETED
    {
        // Non-nullable, so an unset deletion mark reads as whatever GetValue returns for long,
        // never null.
        get => GetValue<long>(this, nameof(DELETED));
        set => SetValue(this, nameof(DELETED), value);
    }

    /// <summary>
    /// Non-nullable and settable, stored under its own field name.
    /// </summary>
    public long IS_NODE
    {
        get => GetValue<long>(this, nameof(IS_NODE));
        set => SetValue(this, nameof(IS_NODE), value);
    }

    /// <summary>
    /// Реф.на справочник
    /// </summary>
    public long? ISN_HIGH_NODE
    {
        // Nullable, so it stays null when the field is unset.
        get => GetValue<long?>(this, nameof(ISN_HIGH_NODE));
        set => SetValue(this, nameof(ISN_HIGH_NODE), value);
    }

    public long? LAYER
    {
        get => GetValue<long?>(this, nameof(LAYER));
        set => SetValue(this, nameof(LAYER), value);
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
    /// Идентификатор записи
    /// </summary>
    public long ISN_NODE
    {
        // Read-only here and not marked as the identifier; DUE carries the identifier attribute
        // instead.
        get => GetValue<long>(this, nameof(ISN_NODE));
    }

    /// <summary>
    /// Дата создания записи
    /// </summary>
    public DateTime? INS_DATE
    {
        // These audit fields have only getters, so they cannot be set through this type.
        get => GetValue<DateTime?>(this, nameof(INS_DATE));
    }

    /// <summary>
    /// Кем создана запись
    /// </summary>
    public long? INS_WHO
    {
        get => GetValue<long?>(this, nameof(INS_WHO));
    }

    /// <summary>
    /// Дата последней операции над записью
    /// </summary>
    public DateTime? UPD_DATE
    {
        get => GetValue<DateTime?>(this, nameof(UPD_DATE));
    }

    /// <summary>
    /// Кем было произведена последняя операция над записью
    /// </summary>
    public long? UPD_WHO
    {
        get => GetValue<long?>(this, nameof(UPD_WHO));
    }
}
