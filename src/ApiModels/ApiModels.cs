/*
 * Declares typed wrapper classes, one per API entity, each sitting over a BaseEntity that holds
 * the actual values. Every property reads or writes through the inherited GetValue and SetValue,
 * passing its own name as the key, so the wrappers add types but no storage of their own.
 * Attributes give each class its API entity name and mark its identifying property; FORWARD and
 * JOURNAL also mark a parent identifier. Getter-only properties, including every identifier,
 * parent key and audit field, cannot be changed through a wrapper.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    // EVNT_FEED Entity
    [EntityApiName("EVNT_FEED")]  // API Entity name
    public sealed class EVNT_FEED : BaseApiEntity
    {
        /// <summary>
        /// Chains to the BaseEntity constructor with a fresh BaseEntity, so a wrapper built this
        /// way starts on its own new store rather than on existing data.
        /// </summary>
        public EVNT_FEED() : this(new BaseEntity()) { }

        /// <summary>
        /// Every property of the instance goes through the BaseEntity handed to the base
        /// constructor here.
        /// </summary>
        public EVNT_FEED(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// Every EVNT_FEED property is getter-only, so the class gives no way to change a feed
        /// record through its properties.
        /// </summary>
        [EntityIdentifier(false)]  // Property for identify entity object.
        public long ISL_EVENT => GetValue<long>(this, nameof(ISL_EVENT));
        /// <summary>
        /// DATA_D1 to D5, DATA_I1 to I5 and DATA_S1 to S5 are five nullable date, integer and text
        /// slots. Since each key comes from nameof, renaming a property also changes the key it
        /// looks up.
        /// </summary>
        public DateTime? DATA_D1 => GetValue<DateTime?>(this, nameof(DATA_D1));
        public DateTime? DATA_D2 => GetValue<DateTime?>(this, nameof(DATA_D2));
        public DateTime? DATA_D3 => GetValue<DateTime?>(this, nameof(DATA_D3));
        public DateTime? DATA_D4 => GetValue<DateTime?>(this, nameof(DATA_D4));
        public DateTime? DATA_D5 => GetValue<DateTime?>(this, nameof(DATA_D5));
        public long? DATA_I1 => GetValue<long?>(this, nameof(DATA_I1));
        public long? DATA_I2 => GetValue<long?>(this, nameof(DATA_I2));
        public long? DATA_I3 => GetValue<long?>(this, nameof(DATA_I3));
        public long? DATA_I4 => GetValue<long?>(this, nameof(DATA_I4));
        public long? DATA_I5 => GetValue<long?>(this, nameof(DATA_I5));
        public string? DATA_S1 => GetValue<string?>(this, nameof(DATA_S1));
        public string? DATA_S2 => GetValue<string?>(this, nameof(DATA_S2));
        public string? DATA_S3 => GetValue<string?>(this, nameof(DATA_S3));
        public string? DATA_S4 => GetValue<string?>(this, nameof(DATA_S4));
        public string? DATA_S5 => GetValue<string?>(this, nameof(DATA_S5));
        public string? DUE_DOCGROUP => GetValue<string?>(this, nameof(DUE_DOCGROUP));
        public string? FLAGS => GetValue<string?>(this, nameof(FLAGS));
        /// <summary>
        /// KIND_EVENT and KIND_OBJECT are read as non-nullable long, unlike the nullable DATA slots
        /// above.
        /// </summary>
        public long KIND_EVENT => GetValue<long>(this, nameof(KIND_EVENT));
        public long KIND_OBJECT => GetValue<long>(this, nameof(KIND_OBJECT));
        public string? OBJECT_ID => GetValue<string?>(this, nameof(OBJECT_ID));
        public DateTime? TIME_STAMP => GetValue<DateTime?>(this, nameof(TIME_STAMP));
    }

    // FOLDER Entity
    [EntityApiName("FOLDER")]  // API Entity name
    public sealed class FOLDER : BaseApiEntity
    {
        /// <summary>
        /// Same construction pattern as EVNT_FEED: a new FOLDER wraps a fresh BaseEntity.
        /// </summary>
        public FOLDER() : this(new BaseEntity()) { }

        public FOLDER(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// Only the identifier is getter-only here; the three properties below can be written.
        /// </summary>
        [EntityIdentifier(false)]  // Property for identify entity object.
        public long ISN_FOLDER => GetValue<long>(this, nameof(ISN_FOLDER));
        /// <summary>
        /// The setter passes the value to SetValue under the property's own name, the same key the
        /// getter reads, so a value written here is what the getter looks up.
        /// </summary>
        public long FOLDER_KIND { get => GetValue<long>(this, nameof(FOLDER_KIND)); set => SetValue(this, nameof(FOLDER_KIND), value); }
        public long ISN_CABINET { get => GetValue<long>(this, nameof(ISN_CABINET)); set => SetValue(this, nameof(ISN_CABINET), value); }
        /// <summary>
        /// Typed long?, so null can be assigned, unlike FOLDER_KIND and ISN_CABINET.
        /// </summary>
        public long? USER_COUNT { get => GetValue<long?>(this, nameof(USER_COUNT)); set => SetValue(this, nameof(USER_COUNT), value); }
    }

    // FORWARD Entity
    [EntityApiName("FORWARD", "FORWARD_List")]  // API Entity name
    public sealed class FORWARD : BaseApiEntity
    {
        /// <summary>
        /// Chains to the BaseEntity constructor with a fresh store, like the other entities.
        /// </summary>
        public FORWARD() : this(new BaseEntity()) { }

        public FORWARD(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// FORWARD's own key is read-only. The document it belongs to is named separately by
        /// ISN_DOC below.
        /// </summary>
        [EntityIdentifier(false)]  // Property for identify entity object.
        public long ISN_FORWARD => GetValue<long>(this, nameof(ISN_FORWARD));
        /// <summary>
        /// DUE_ADRESAT and DUE_CORRESP are typed as non-nullable string here and in JOURNAL, while
        /// EVNT_FEED and LINK_CL mark their text fields nullable.
        /// </summary>
        public string DUE_ADRESAT { get => GetValue<string>(this, nameof(DUE_ADRESAT)); set => SetValue(this, nameof(DUE_ADRESAT), value); }
        public string DUE_CORRESP { get => GetValue<string>(this, nameof(DUE_CORRESP)); set => SetValue(this, nameof(DUE_CORRESP), value); }
        public long ISN_CABINET { get => GetValue<long>(this, nameof(ISN_CABINET)); set => SetValue(this, nameof(ISN_CABINET), value); }
        public long SEND_CARD_ONLY { get => GetValue<long>(this, nameof(SEND_CARD_ONLY)); set => SetValue(this, nameof(SEND_CARD_ONLY), value); }
        /// <summary>
        /// SEND_DATE is a non-nullable DateTime here but DateTime? in JOURNAL; keep each type as
        /// declared when changing either class.
        /// </summary>
        public DateTime SEND_DATE { get => GetValue<DateTime>(this, nameof(SEND_DATE)); set => SetValue(this, nameof(SEND_DATE), value); }
        // Parent
        [EntityParentIdentifier]  // Property for identify entity parent object.
        public long ISN_DOC => GetValue<long>(this, nameof(ISN_DOC));
        /// <summary>
        /// KIND_DOC and ISN_USER have no setter, so like the parent key they can only be read.
        /// </summary>
        public long KIND_DOC => GetValue<long>(this, nameof(KIND_DOC));
        public long ISN_USER => GetValue<long>(this, nameof(ISN_USER));
    }

    // JOURNAL Entity
    [EntityApiName("JOURNAL", "JOURNAL_List")]  // API Entity name
    public sealed class JOURNAL : BaseApiEntity
    {
        /// <summary>
        /// A new JOURNAL wraps a fresh BaseEntity.
        /// </summary>
        public JOURNAL() : this(new BaseEntity()) { }

        public JOURNAL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// ISN_JOURNAL identifies the record itself, while ISN_DOC further down is marked as the
        /// parent identifier.
        /// </summary>
        [EntityIdentifier(false)]  // Property for identify entity object.
        public long ISN_JOURNAL => GetValue<long>(this, nameof(ISN_JOURNAL));
        public string COPY_NAME { get => GetValue<string>(this, nameof(COPY_NAME)); set => SetValue(this, nameof(COPY_NAME), value); }
        public string DUE_ADRESAT { get => GetValue<string>(this, nameof(DUE_ADRESAT)); set => SetValue(this, nameof(DUE_ADRESAT), value); }
        public string DUE_CORRESP { get => GetValue<string>(this, nameof(DUE_CORRESP)); set => SetValue(this, nameof(DUE_CORRESP), value); }
        /// <summary>
        /// EXPORT_DATE, REESTR_DATE and SEND_DATE are nullable dates that may be unset, while
        /// REESTR_NUM stays a non-nullable long.
        /// </summary>
        public DateTime? EXPORT_DATE { get => GetValue<DateTime?>(this, nameof(EXPORT_DATE)); set => SetValue(this, nameof(EXPORT_DATE), value); }
        /// <summary>
        /// ISN_CABINET is long? here but long in FOLDER and FORWARD, so null is only assignable on
        /// JOURNAL.
        /// </summary>
        public long? ISN_CABINET { get => GetValue<long?>(this, nameof(ISN_CABINET)); set => SetValue(this, nameof(ISN_CABINET), value); }
        public long ISN_NOMENC { get => GetValue<long>(this, nameof(ISN_NOMENC)); set => SetValue(this, nameof(ISN_NOMENC), value); }
        public string NOTES { get => GetValue<string>(this, nameof(NOTES)); set => SetValue(this, nameof(NOTES), value); }
        public long ORIG_FLAG { get => GetValue<long>(this, nameof(ORIG_FLAG)); set => SetValue(this, nameof(ORIG_FLAG), value); }
        public long? ORIGINAL_NUM { get => GetValue<long?>(this, nameof(ORIGINAL_NUM)); set => SetValue(this, nameof(ORIGINAL_NUM), value); }
        public long OWNER_FLAG { get => GetValue<long>(this, nameof(OWNER_FLAG)); set => SetValue(this, nameof(OWNER_FLAG), value); }
        public long REC_TYPE { get => GetValue<long>(this, nameof(REC_TYPE)); set => SetValue(this, nameof(REC_TYPE), value); }
        public DateTime? REESTR_DATE { get => GetValue<DateTime?>(this, nameof(REESTR_DATE)); set => SetValue(this, nameof(REESTR_DATE), value); }
        public long REESTR_NUM { get => GetValue<long>(this, nameof(REESTR_NUM)); set => SetValue(this, nameof(REESTR_NUM), value); }
        public DateTime? SEND_DATE { get => GetValue<DateTime?>(this, nameof(SEND_DATE)); set => SetValue(this, nameof(SEND_DATE), value); }
        /// <summary>
        /// STR_DOC, VOL_NUM and VOL_STR are nullable numbers with setters, so they can be written
        /// or cleared by assigning null.
        /// </summary>
        public long? STR_DOC { get => GetValue<long?>(this, nameof(STR_DOC)); set => SetValue(this, nameof(STR_DOC), value); }
        public long? VOL_NUM { get => GetValue<long?>(this, nameof(VOL_NUM)); set => SetValue(this, nameof(VOL_NUM), value); }
        public long? VOL_STR { get => GetValue<long?>(this, nameof(VOL_STR)); set => SetValue(this, nameof(VOL_STR), value); }
        // Parent
        [EntityParentIdentifier]  // Property for identify entity parent object.
        public long ISN_DOC => GetValue<long>(this, nameof(ISN_DOC));
        /// <summary>
        /// KIND_DOC has no setter and can only be read, like ISN_DOC.
        /// </summary>
        public long KIND_DOC => GetValue<long>(this, nameof(KIND_DOC));
        // audit fields
        public DateTime? INS_DATE => GetValue<DateTime?>(this, nameof(INS_DATE));
        /// <summary>
        /// Like INS_DATE above and UPD_DATE and UPD_WHO below, this audit field is getter-only and
        /// nullable, so it may read back as null.
        /// </summary>
        public long? INS_WHO => GetValue<long?>(this, nameof(INS_WHO));
        public DateTime? UPD_DATE => GetValue<DateTime?>(this, nameof(UPD_DATE));
        public long? UPD_WHO => GetValue<long?>(this, nameof(UPD_WHO));
    }

    // LINK_CL Entity
    [EntityApiName("LINK_CL")]  // API Entity name
    public sealed class LINK_CL : BaseApiEntity
    {
        /// <summary>
        /// LINK_CL follows the same construction pattern on a fresh BaseEntity.
        /// </summary>
        public LINK_CL() : this(new BaseEntity()) { }

        public LINK_CL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// The only writable-looking key in this class is absent: ISN_LCLASSIF has no setter.
        /// </summary>
        [EntityIdentifier(false)]  // Property for identify entity object.
        public long ISN_LCLASSIF => GetValue<long>(this, nameof(ISN_LCLASSIF));
        public string CLASSIF_NAME { get => GetValue<string>(this, nameof(CLASSIF_NAME)); set => SetValue(this, nameof(CLASSIF_NAME), value); }
        /// <summary>
        /// DELETED, PROTECTED and TRANSPARENT are stored as non-nullable long values rather than
        /// bool.
        /// </summary>
        public long DELETED { get => GetValue<long>(this, nameof(DELETED)); set => SetValue(this, nameof(DELETED), value); }
        /// <summary>
        /// ISN_PARE_LINK is a plain writable long, not marked as a parent identifier.
        /// </summary>
        public long ISN_PARE_LINK { get => GetValue<long>(this, nameof(ISN_PARE_LINK)); set => SetValue(this, nameof(ISN_PARE_LINK), value); }
        public long? LINK_DIR { get => GetValue<long?>(this, nameof(LINK_DIR)); set => SetValue(this, nameof(LINK_DIR), value); }
        public string? LINK_INDEX { get => GetValue<string?>(this, nameof(LINK_INDEX)); set => SetValue(this, nameof(LINK_INDEX), value); }
        public long? LINK_TYPE { get => GetValue<long?>(this, nameof(LINK_TYPE)); set => SetValue(this, nameof(LINK_TYPE), value); }
        public string NOTE { get => GetValue<string>(this, nameof(NOTE)); set => SetValue(this, nameof(NOTE), value); }
        public long PROTECTED { get => GetValue<long>(this, nameof(PROTECTED)); set => SetValue(this, nameof(PROTECTED), value); }
        public long TRANSPARENT { get => GetValue<long>(this, nameof(TRANSPARENT)); set => SetValue(this, nameof(TRANSPARENT), value); }
        /// <summary>
        /// WEIGHT is long? here but non-nullable long in NTFY_USER_EMAIL.
        /// </summary>
        public long? WEIGHT { get => GetValue<long?>(this, nameof(WEIGHT)); set => SetValue(this, nameof(WEIGHT), value); }
        // audit fields
        public DateTime? INS_DATE => GetValue<DateTime?>(this, nameof(INS_DATE));
        /// <summary>
        /// Audit fields repeat JOURNAL's set: nullable and getter-only.
        /// </summary>
        public long? INS_WHO => GetValue<long?>(this, nameof(INS_WHO));
        public DateTime? UPD_DATE => GetValue<DateTime?>(this, nameof(UPD_DATE));
        public long? UPD_WHO => GetValue<long?>(this, nameof(UPD_WHO));
    }

    // NTFY_USER_EMAIL Entity
    [EntityApiName("NTFY_USER_EMAIL", "NTFY_USER_EMAIL_List")]  // API Entity name
    public sealed class NTFY_USER_EMAIL : BaseApiEntity
    {
        /// <summary>
        /// A new NTFY_USER_EMAIL wraps a fresh BaseEntity.
        /// </summary>
        public NTFY_USER_EMAIL() : this(new BaseEntity()) { }

        public NTFY_USER_EMAIL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// This is the only identifier in the document declared with true instead of false.
        /// </summary>
        [EntityIdentifier(true)]  // Property for identify entity object.
        public long ISN_USER => GetValue<long>(this, nameof(ISN_USER));
        /// <summary>
        /// EMAIL and EXCLUDE_OPERATION are non-nullable strings with setters, and IS_ACTIVE and
        /// WEIGHT are non-nullable longs.
        /// </summary>
        public string EMAIL { get => GetValue<string>(this, nameof(EMAIL)); set => SetValue(this, nameof(EMAIL), value); }
        public string EXCLUDE_OPERATION { get => GetValue<string>(this, nameof(EXCLUDE_OPERATION)); set => SetValue(this, nameof(EXCLUDE_OPERATION), value); }
        public long IS_ACTIVE { get => GetValue<long>(this, nameof(IS_ACTIVE)); set => SetValue(this, nameof(IS_ACTIVE), value); }
        public long WEIGHT { get => GetValue<long>(this, nameof(WEIGHT)); set => SetValue(this, nameof(WEIGHT), value); }
    }
}
