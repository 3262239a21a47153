/*
 * Presents one stored value as typed properties over a wrapped BaseEntity, and every property here
 * can be both read and set through GetValue and SetValue.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("CUSTOM_STORAGE")]
    public sealed class CUSTOM_STORAGE : BaseApiEntity
    {
        public CUSTOM_STORAGE() : this(new BaseEntity()) { }

        public CUSTOM_STORAGE(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// No property here carries an identifier attribute. VALUE_ID matches by name and type the
        /// identifier of CUSTOM_STORAGE_ID, which holds a list of these records.
        /// </summary>
        public string VALUE_ID { get { return GetValue<string>(); } set { SetValue(value); } }

        public long ORDERNUM { get { return GetValue<long>(); } set { SetValue(value); } }

        public string OWNER_ID { get { return GetValue<string>(); } set { SetValue(value); } }

        public long? OWNER_KIND { get { return GetValue<long?>(); } set { SetValue(value); } }

        public string VALUE { get { return GetValue<string>(); } set { SetValue(value); } }
    }
}
