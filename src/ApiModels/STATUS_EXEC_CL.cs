/*
 * Typed view of a STATUS_EXEC_CL record whose properties read from and write to the wrapped
 * BaseEntity through GetValue and SetValue. The identifier and the insert and update audit fields
 * are read-only.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    using System;

    [EntityApiName("STATUS_EXEC_CL")]
    public sealed class STATUS_EXEC_CL : BaseApiEntity
    {
        public STATUS_EXEC_CL() : this(new BaseEntity()) { }
        public STATUS_EXEC_CL(BaseEntity baseEntity) : base(baseEntity) { }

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
        /// The four audit properties are nullable and have getters only, so they can be absent and
        /// cannot be assigned through this class.
        /// </summary>
        public DateTime? INS_DATE => GetValue<DateTime?>();
        public long? INS_WHO => GetValue<long?>();
        public DateTime? UPD_DATE => GetValue<DateTime?>();
        public long? UPD_WHO => GetValue<long?>();
    }
}
