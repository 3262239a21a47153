/*
 * Typed view of a SHABLON_DETAIL record with a read-only identifier and DUE, and settable
 * CONSTR_TYPE, ELEMENT and ISN_LCLASSIF.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    [EntityApiName("SHABLON_DETAIL", Path = "SHABLON_DETAIL_List")]
    public sealed class SHABLON_DETAIL : BaseApiEntity
    {
        /// <summary>
        /// Unlike the other types here, this constructor does not pass a new BaseEntity; it relies
        /// on BaseApiEntity's parameterless constructor.
        /// </summary>
        public SHABLON_DETAIL() { }
        public SHABLON_DETAIL(BaseEntity baseEntity) : base(baseEntity) { }

        [EntityIdentifier(false)]
        public long ISN_SHABLON_DETAIL => GetValue<long>();
        public string CONSTR_TYPE { get => GetValue<string>(); set => SetValue(value); }
        public string DUE => GetValue<string>();
        public string ELEMENT { get => GetValue<string>(); set => SetValue(value); }
        public long? ISN_LCLASSIF { get => GetValue<long?>(); set => SetValue(value); }
    }
}
