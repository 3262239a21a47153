/*
 * Typed view of a STATUS_REPLY_CL record with the same shape as STATUS_EXEC_CL: settable
 * classifier fields over GetValue and SetValue, plus a read-only identifier and audit fields.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    using System;

    [EntityApiName("STATUS_REPLY_CL")]
    public sealed class STATUS_REPLY_CL : BaseApiEntity
    {
        public STATUS_REPLY_CL() : this(new BaseEntity()) { }
        public STATUS_REPLY_CL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// Identifier attribute with false, and no setter.
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_LCLASSIF => GetValue<long>();
        public long? WEIGHT { get => GetValue<long?>(); set => SetValue(value); }
        public string CLASSIF_NAME { get => GetValue<string>(); set => SetValue(value); }
        public long PROTECTED { get => GetValue<long>(); set => SetValue(value); }
        public long DELETED { get => GetValue<long>(); set => SetValue(value); }
        public string NOTE { get => GetValue<string>(); set => SetValue(value); }
        /// <summary>
        /// Nullable and read-only, like the other three audit fields.
        /// </summary>
        public DateTime? INS_DATE => GetValue<DateTime?>();
        public long? INS_WHO => GetValue<long?>();
        public DateTime? UPD_DATE => GetValue<DateTime?>();
        public long? UPD_WHO => GetValue<long?>();
    }
}
