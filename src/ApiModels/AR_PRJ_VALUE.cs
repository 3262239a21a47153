/*
 * Exposes a BaseEntity as the API record "AR_PRJ_VALUE". Its only value, ISN_PRJ, is read-only and
 * fetched by name through the inherited GetValue helper.
 */
namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Реф.на справочник "Проекты"
/// </summary>
[EntityApiName("AR_PRJ_VALUE", "AR_PRJ_VALUE_List")]
public sealed class AR_PRJ_VALUE : BaseApiEntity
{
	public AR_PRJ_VALUE()
	{
	}

	public AR_PRJ_VALUE(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(true)]
    public long ISN_PRJ
    {
        get => GetValue<long>(this, nameof(ISN_PRJ));
    }
}
