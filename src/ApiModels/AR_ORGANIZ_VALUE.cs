/*
 * Exposes a BaseEntity as the API record "AR_ORGANIZ_VALUE", with read-only ISN_NODE and DUE
 * values fetched by property name through inherited helpers.
 */
namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Реф. на справочник "Орг.структура"
/// </summary>
[EntityApiName("AR_ORGANIZ_VALUE", "AR_ORGANIZ_VALUE_List")]
public class AR_ORGANIZ_VALUE : BaseApiEntity
{
	/// <summary>
	/// Relies on the base class's parameterless constructor rather than wrapping a new BaseEntity.
	/// </summary>
	public AR_ORGANIZ_VALUE()
	{
	}

	public AR_ORGANIZ_VALUE(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(true)]
    public long ISN_NODE
    {
        get => GetValue<long>(this, nameof(ISN_NODE));
    }

    public string DUE
    {
        get => GetValue<string>(this, nameof(DUE));
    }
}
