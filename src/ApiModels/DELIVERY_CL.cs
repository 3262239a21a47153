/*
 * Presents one classifier record as typed properties. The ISN_LCLASSIF identifier is read-only and
 * the other values can be set.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("DELIVERY_CL")]
    public sealed class DELIVERY_CL : BaseApiEntity
    {
        /// <summary>
        /// Unlike the models that pass in a new BaseEntity, this constructor calls the base class's
        /// parameterless constructor.
        /// </summary>
        public DELIVERY_CL() { }

        public DELIVERY_CL(BaseEntity baseEntity) : base(baseEntity) { }

        [EntityIdentifier(false)]
        public long ISN_LCLASSIF { get { return GetValue<long>(); } }

        public string CLASSIF_NAME { get { return GetValue<string>(); } set { SetValue(value); } }

        public long DELETED { get { return GetValue<long>(); } set { SetValue(value); } }

        public string NOTE { get { return GetValue<string>(); } set { SetValue(value); } }

        public long WEIGHT { get { return GetValue<long>(); } set { SetValue(value); } }
    }
}
