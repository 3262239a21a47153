/*
 * Wraps a BaseEntity as the API record "CITIZEN_STATUS", with list name "CITIZEN_STATUS_List", and
 * serves as the element type of CITIZEN.CITIZEN_STATUS_List. Apart from the getter-only
 * ISN_CIT_STAT, each value is read and written by name through the inherited helpers.
 */
namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Реф. на статусы
/// </summary>
[EntityApiName("CITIZEN_STATUS", "CITIZEN_STATUS_List")]
public sealed class CITIZEN_STATUS : BaseApiEntity
{
	public CITIZEN_STATUS() : this(new BaseEntity())
	{
	}

	public CITIZEN_STATUS(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(false)]
    public long ISN_CIT_STAT
    {
        get => GetValue<long>(this, nameof(ISN_CIT_STAT));
    }

    /// <summary>
    /// Реф.на карточку физ.лица
    /// </summary>
    public long? ISN_CITIZEN
    {
        // Nullable reference to the owning citizen. Nothing in this class fills it from the
        // containing list.
        get => GetValue<long?>(this, nameof(ISN_CITIZEN));
        set => SetValue(this, nameof(ISN_CITIZEN), value);
    }

    /// <summary>
    /// Видимость (по РК)
    /// </summary>
    public string DUE_STATUS
    {
        get => GetValue<string>(this, nameof(DUE_STATUS));
        set => SetValue(this, nameof(DUE_STATUS), value);
    }

    /// <summary>
    /// Статус физ.лица
    /// </summary>
    public long? ISN_STATUS
    {
        // Kept apart from DUE_STATUS: one is a numeric reference, the other a string.
        get => GetValue<long?>(this, nameof(ISN_STATUS));
        set => SetValue(this, nameof(ISN_STATUS), value);
    }
}
