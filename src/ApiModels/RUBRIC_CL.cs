/*
 * Typed view of a RUBRIC_CL record in which every property delegates to GetValue or SetValue on
 * the wrapped BaseEntity. The identifier is the string DUE rather than a numeric key. DUE,
 * ISN_NODE and the audit fields are read-only, while the tree-related fields IS_NODE,
 * ISN_HIGH_NODE and LAYER can be set.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    using System;

    [EntityApiName("RUBRIC_CL")]
    public sealed class RUBRIC_CL : BaseApiEntity
    {
        public RUBRIC_CL() : this(new BaseEntity()) { }
        public RUBRIC_CL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// The identifier attribute sits on this string property, not on the numeric ISN_NODE
        /// further down.
        /// </summary>
        [EntityIdentifier(false)]
        public string DUE => GetValue<string>();
        public string CLASSIF_NAME { get => GetValue<string>(); set => SetValue(value); }
        public string CODE { get => GetValue<string>(); set => SetValue(value); }
        public long DELETED { get => GetValue<long>(); set => SetValue(value); }
        public string FULLNAME { get => GetValue<string>(); set => SetValue(value); }
        public long IS_NODE { get => GetValue<long>(); set => SetValue(value); }
        /// <summary>
        /// ISN_HIGH_NODE is nullable and settable, whereas ISN_NODE below is a non-nullable long
        /// with only a getter.
        /// </summary>
        public long? ISN_HIGH_NODE { get => GetValue<long?>(); set => SetValue(value); }
        public long ISN_NODE => GetValue<long>();
        public long? LAYER { get => GetValue<long?>(); set => SetValue(value); }
        public string NOTE { get => GetValue<string>(); set => SetValue(value); }
        public string RUBRIC_CODE { get => GetValue<string>(); set => SetValue(value); }
        public DateTime? INS_DATE => GetValue<DateTime?>();
        public long? INS_WHO => GetValue<long?>();
        public DateTime? UPD_DATE => GetValue<DateTime?>();
        public long? UPD_WHO => GetValue<long?>();
    }
}
