/*
 * Typed view of a SIGN_KIND_CL record through GetValue and SetValue. It holds the usual classifier
 * fields plus SIGN_TEXT.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    [EntityApiName("SIGN_KIND_CL")]
    public sealed class SIGN_KIND_CL : BaseApiEntity
    {
        /// <summary>
        /// Supplies a new empty BaseEntity to the wrapping constructor.
        /// </summary>
        public SIGN_KIND_CL() : this(new BaseEntity()) { }
        public SIGN_KIND_CL(BaseEntity baseEntity) : base(baseEntity) { }

        [EntityIdentifier(false)]
        public long ISN_LCLASSIF => GetValue<long>();
        public long? WEIGHT { get => GetValue<long?>(); set => SetValue(value); }
        public string CLASSIF_NAME { get => GetValue<string>(); set => SetValue(value); }
        public string SIGN_TEXT { get => GetValue<string>(); set => SetValue(value); }
        public long PROTECTED { get => GetValue<long>(); set => SetValue(value); }
        public long DELETED { get => GetValue<long>(); set => SetValue(value); }
    }
}
