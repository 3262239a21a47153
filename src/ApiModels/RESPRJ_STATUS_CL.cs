/*
 * Typed view of a RESPRJ_STATUS_CL record whose properties pass through GetValue and SetValue to
 * the wrapped BaseEntity. It has the same classifier fields as the priority type but no INS_ or
 * UPD_ audit properties.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    [EntityApiName("RESPRJ_STATUS_CL")]
    public sealed class RESPRJ_STATUS_CL : BaseApiEntity
    {
        /// <summary>
        /// Chains to the BaseEntity constructor with a freshly created empty entity.
        /// </summary>
        public RESPRJ_STATUS_CL() : this(new BaseEntity()) { }
        public RESPRJ_STATUS_CL(BaseEntity baseEntity) : base(baseEntity) { }

        [EntityIdentifier(false)]
        public long ISN_LCLASSIF => GetValue<long>();
        public long? WEIGHT { get => GetValue<long?>(); set => SetValue(value); }
        public string CLASSIF_NAME { get => GetValue<string>(); set => SetValue(value); }
        public long PROTECTED { get => GetValue<long>(); set => SetValue(value); }
        public long DELETED { get => GetValue<long>(); set => SetValue(value); }
        public string NOTE { get => GetValue<string>(); set => SetValue(value); }
    }
}
