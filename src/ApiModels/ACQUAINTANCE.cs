/*
 * Maps the ACQUAINTANCE API record onto a BaseApiEntity, and every property reads and writes
 * through the base GetValue/SetValue under its own property name. Properties with only a getter,
 * such as the identifier, the parent document key, KIND_DOC and the insert/update audit fields,
 * can be read here but not assigned.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels;

// The first argument is the entity's API name. The second is its expand name, which is used when
// the record is addressed under its parent; PackageCommandBuilder.MergeCommand checks for the
// "_List" ending.
[EntityApiName("ACQUAINTANCE", "ACQUAINTANCE_List")]
#pragma warning disable 1591
public sealed class ACQUAINTANCE : BaseApiEntity
{
	public ACQUAINTANCE() { }

	public ACQUAINTANCE(BaseEntity innerBaseEntity) : base(innerBaseEntity) { }

    /// <summary>
    /// With default arguments NeedParentIdentifier is false, so this key stands on its own.
    /// </summary>
    [EntityIdentifier]
    public long ISN_ACQUAINTANCE => GetValue<long>(this, nameof(ISN_ACQUAINTANCE));

    public string DUE_ADRESAT { get => GetValue<string>(this, nameof(DUE_ADRESAT)); set => SetValue(this, nameof(DUE_ADRESAT), value); }
    public string NOTE { get => GetValue<string>(this, nameof(NOTE)); set => SetValue(this, nameof(NOTE), value); }
    public long ORDERNUM { get => GetValue<long>(this, nameof(ORDERNUM)); set => SetValue(this, nameof(ORDERNUM), value); }
    public DateTime? SEND_DATE { get => GetValue<DateTime?>(this, nameof(SEND_DATE)); set => SetValue(this, nameof(SEND_DATE), value); }

    /// <summary>
    /// Marks the owning document's key; it has no setter, so the link cannot be changed through
    /// this type.
    /// </summary>
    [EntityParentIdentifier]
    public long ISN_DOC => GetValue<long>(this, nameof(ISN_DOC));

    public long KIND_DOC => GetValue<long>(this, nameof(KIND_DOC));

    public DateTime? INS_DATE => GetValue<DateTime?>(this, nameof(INS_DATE));
    public long? INS_WHO => GetValue<long?>(this, nameof(INS_WHO));

    public DateTime? UPD_DATE => GetValue<DateTime?>(this, nameof(UPD_DATE));
    public long? UPD_WHO => GetValue<long?>(this, nameof(UPD_WHO));
}
#pragma warning restore 1591
