/*
 * Typed view of a SECURITY_CL record, read and written through GetValue and SetValue on the
 * wrapped BaseEntity. SECURLEVEL is the read-only identifier, and every other field can be
 * assigned.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    [EntityApiName("SECURITY_CL")]
    public sealed class SECURITY_CL : BaseApiEntity
    {
        public SECURITY_CL() : this(new BaseEntity()) { }
        public SECURITY_CL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// A non-nullable long marked with the identifier attribute and false, with no setter.
        /// </summary>
        [EntityIdentifier(false)]
        public long SECURLEVEL => GetValue<long>();
        /// <summary>
        /// CONFIDENTIONAL, DELETED and PROTECTED are non-nullable longs, while EDS_FLAG,
        /// ENCRYPT_FLAG and WEIGHT are nullable and can hold no value.
        /// </summary>
        public long CONFIDENTIONAL { get => GetValue<long>(); set => SetValue(value); }
        public long DELETED { get => GetValue<long>(); set => SetValue(value); }
        public long? EDS_FLAG { get => GetValue<long?>(); set => SetValue(value); }
        public long? ENCRYPT_FLAG { get => GetValue<long?>(); set => SetValue(value); }
        public string GRIF_NAME { get => GetValue<string>(); set => SetValue(value); }
        public string NOTE { get => GetValue<string>(); set => SetValue(value); }
        public long PROTECTED { get => GetValue<long>(); set => SetValue(value); }
        public string SEC_INDEX { get => GetValue<string>(); set => SetValue(value); }
        public long? WEIGHT { get => GetValue<long?>(); set => SetValue(value); }
    }
}
