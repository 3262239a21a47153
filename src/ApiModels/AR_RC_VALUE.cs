namespace BIT.DELO.RestApiManager.ApiModels;

using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

/// <summary>
/// Реф. на справочник "Типы документов"
/// </summary>
[EntityApiName("AR_RC_VALUE", "AR_RC_VALUE_List")]
public sealed class AR_RC_VALUE : BaseApiEntity
{
	/// <summary>
	/// Does not chain to a new BaseEntity, so the record comes from the base default constructor.
	/// </summary>
	public AR_RC_VALUE()
	{
	}

	public AR_RC_VALUE(BaseEntity baseEntity) : base(baseEntity)
	{
	}

    /// <summary>
    /// Идентификатор записи
    /// </summary>
    [EntityIdentifier(true)]
    public long ISN_RC
    {
        // Read-only identifier.
        get => GetValue<long>(this, nameof(ISN_RC));
    }

    /// <summary>
    /// Вид документа в НРД/вид массива дел в НРМД
    /// </summary>
    public long RC_KIND
    {
        // Non-nullable, so a missing field comes back as whatever GetValue returns for long rather
        // than as null.
        get => GetValue<long>(this, nameof(RC_KIND));
    }
}
