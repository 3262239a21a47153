/*
 * Maps the ADDRESS API record onto a BaseApiEntity in the same way: every property goes through
 * the base GetValue/SetValue under its own name. Unlike the long keys elsewhere, the parent key
 * here is a string. The URL builders pass identifiers around as object, so either key type reaches
 * GenerateIdentifiersString.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels;

[EntityApiName("ADDRESS", "ADDRESS_List")]
#pragma warning disable 1591
public sealed class ADDRESS : BaseApiEntity
{
	/// <summary>
	/// Chains to the other constructor with a fresh BaseEntity, so a new ADDRESS gets its own
	/// backing entity instead of sharing one.
	/// </summary>
	public ADDRESS() : this(new BaseEntity()) { }

	public ADDRESS(BaseEntity baseEntity) : base(baseEntity) { }

    [EntityIdentifier]
    public long ISN_ADDRESS => GetValue<long>(this, nameof(ISN_ADDRESS));

    public string ADDRES { get => GetValue<string>(this, nameof(ADDRES)); set => SetValue(this, nameof(ADDRES), value); }
    /// <summary>
    /// DELETED is a plain settable long, so a caller marks or unmarks the record by assigning it.
    /// </summary>
    public long DELETED { get => GetValue<long>(this, nameof(DELETED)); set => SetValue(this, nameof(DELETED), value); }

    /// <summary>
    /// The parent identifier is the organisation's DUE string rather than a number.
    /// </summary>
    [EntityParentIdentifier]
    public string DUE_ORGANIZ => GetValue<string>(this, nameof(DUE_ORGANIZ));

    public string DUE_REGION { get => GetValue<string>(this, nameof(DUE_REGION)); set => SetValue(this, nameof(DUE_REGION), value); }
    public long? ISN_ADDRESS_VID { get => GetValue<long?>(this, nameof(ISN_ADDRESS_VID)); set => SetValue(this, nameof(ISN_ADDRESS_VID), value); }
    public long? ISN_OWNER { get => GetValue<long?>(this, nameof(ISN_OWNER)); set => SetValue(this, nameof(ISN_OWNER), value); }
    public long? ISN_REGION { get => GetValue<long?>(this, nameof(ISN_REGION)); set => SetValue(this, nameof(ISN_REGION), value); }
    public long? KIND_OWNER { get => GetValue<long?>(this, nameof(KIND_OWNER)); set => SetValue(this, nameof(KIND_OWNER), value); }

    public string NOTE { get => GetValue<string>(this, nameof(NOTE)); set => SetValue(this, nameof(NOTE), value); }
    /// <summary>
    /// ORDERNUM is nullable here, while ACQUAINTANCE.ORDERNUM is a non-null long.
    /// </summary>
    public long? ORDERNUM { get => GetValue<long?>(this, nameof(ORDERNUM)); set => SetValue(this, nameof(ORDERNUM), value); }
    public string SETTLEMENT { get => GetValue<string>(this, nameof(SETTLEMENT)); set => SetValue(this, nameof(SETTLEMENT), value); }
    public string ZIPCODE { get => GetValue<string>(this, nameof(ZIPCODE)); set => SetValue(this, nameof(ZIPCODE), value); }
}
#pragma warning restore 1591
