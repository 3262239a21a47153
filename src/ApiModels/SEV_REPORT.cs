/*
 * Typed view of a SEV_REPORT record that delegates to GetValue and SetValue on the wrapped
 * BaseEntity. Besides its own read-only identifier, it carries a read-only parent identifier and
 * KIND_DOC.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    using System;

    /// <summary>
    /// Path supplies a separate list name next to the entity name, which the classifier types in
    /// these files do not set.
    /// </summary>
    [EntityApiName("SEV_REPORT", Path = "SEV_REPORT_List")]
    public sealed class SEV_REPORT : BaseApiEntity
    {
        public SEV_REPORT() : this(new BaseEntity()) { }
        public SEV_REPORT(BaseEntity baseEntity) : base(baseEntity) { }

        [EntityIdentifier(false)]
        public long ISN_REPORT => GetValue<long>();
        public string DUE_ORGANIZ { get => GetValue<string>(); set => SetValue(value); }
        public DateTime EVENT_DATE { get => GetValue<DateTime>(); set => SetValue(value); }
        public long? ISN_CITIZEN { get => GetValue<long?>(); set => SetValue(value); }
        public long ISN_REPORT_EVENT { get => GetValue<long>(); set => SetValue(value); }
        public long? ISN_RESOLUTION { get => GetValue<long?>(); set => SetValue(value); }
        public string RETURN_ID { get => GetValue<string>(); set => SetValue(value); }

        /// <summary>
        /// The only property here with the parent identifier attribute; like KIND_DOC below, it
        /// cannot be assigned through this class.
        /// </summary>
        [EntityParentIdentifier]
        public long ISN_DOC => GetValue<long>();
        public long KIND_DOC => GetValue<long>();
    }
}
