/*
 * Exposes a BaseEntity as the API record "AR_RUBRIC_VALUE". Its single value ISN_REF_RUBRIC has no
 * setter, so this wrapper can only read it through the inherited GetValue helper.
 */
namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Реф. на справочник "Группы карточек"
/// </summary>
[EntityApiName("AR_RUBRIC_VALUE", "AR_RUBRIC_VALUE_List")]
public sealed class AR_RUBRIC_VALUE : BaseApiEntity
{
	public AR_RUBRIC_VALUE()
	{
	}

	public AR_RUBRIC_VALUE(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(true)]
    public long ISN_REF_RUBRIC
    {
        get => GetValue<long>(this, nameof(ISN_REF_RUBRIC));
    }
}
