/*
 * Typed view of a STTEXT_CONTROL record, keyed by ISN_USER, with a settable CONTROL_ID and a
 * nullable ISN_STTEXT_LIST.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    [EntityApiName("STTEXT_CONTROL", Path = "STTEXT_CONTROL_List")]
    public sealed class STTEXT_CONTROL : BaseApiEntity
    {
        public STTEXT_CONTROL() : this(new BaseEntity()) { }
        public STTEXT_CONTROL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// The identifier attribute is given true here, unlike the false used by the classifier
        /// types.
        /// </summary>
        [EntityIdentifier(true)]
        public long ISN_USER => GetValue<long>();
        public string CONTROL_ID { get => GetValue<string>(); set => SetValue(value); }
        public long? ISN_STTEXT_LIST { get => GetValue<long?>(); set => SetValue(value); }
    }
}
