/*
 * Maps one REESTRTYPE_CL record onto typed properties: getters pull values from the base store
 * through GetValue and setters push them through SetValue, keyed by name. ISN_LCLASSIF and the
 * INS_/UPD_ fields are read-only here, while every other property can be set. Like PROT, it gives
 * null as the second name in EntityApiName.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("REESTRTYPE_CL", null)]
    public sealed class REESTRTYPE_CL : BaseApiEntity
    {
        /// <summary>
        /// Chains to the other constructor with a freshly constructed BaseEntity.
        /// </summary>
        public REESTRTYPE_CL()
            : this(new BaseEntity())
        {
        }

        public REESTRTYPE_CL(BaseEntity baseEntity)
            : base(baseEntity)
        {
        }
        
        /// <summary>
        /// The key is written as the literal "ISN_LCLASSIF" rather than with nameof, so it stays
        /// the same if the property is renamed; the property name and the string must be kept in
        /// step by hand.
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_LCLASSIF { get { return GetValue<long>("ISN_LCLASSIF"); } }

        public long? WEIGHT { get { return GetValue<long?>(nameof(WEIGHT)); } set { SetValue(nameof(WEIGHT), value); } }

        public string CLASSIF_NAME { get { return GetValue<string>(nameof(CLASSIF_NAME)); } set { SetValue(nameof(CLASSIF_NAME), value); } }

        public long PROTECTED { get { return GetValue<long>(nameof(PROTECTED)); } set { SetValue(nameof(PROTECTED), value); } }

        public long DELETED { get { return GetValue<long>(nameof(DELETED)); } set { SetValue(nameof(DELETED), value); } }

        public long? ISN_ADDR_CATEGORY { get { return GetValue<long?>(nameof(ISN_ADDR_CATEGORY)); } set { SetValue(nameof(ISN_ADDR_CATEGORY), value); } }

        public long? ISN_DELIVERY { get { return GetValue<long?>(nameof(ISN_DELIVERY)); } set { SetValue(nameof(ISN_DELIVERY), value); } }

        public long? FLAG_TYPE { get { return GetValue<long?>(nameof(FLAG_TYPE)); } set { SetValue(nameof(FLAG_TYPE), value); } }

        public string EMERGENCY { get { return GetValue<string>(nameof(EMERGENCY)); } set { SetValue(nameof(EMERGENCY), value); } }

        /// <summary>
        /// The key follows the property name exactly as it is spelled, so any change to that
        /// spelling changes the key that is read and written.
        /// </summary>
        public string IMPOTANCE { get { return GetValue<string>(nameof(IMPOTANCE)); } set { SetValue(nameof(IMPOTANCE), value); } }

        public long? GROUP_MAIL { get { return GetValue<long?>(nameof(GROUP_MAIL)); } set { SetValue(nameof(GROUP_MAIL), value); } }

        public string NOTE { get { return GetValue<string>(nameof(NOTE)); } set { SetValue(nameof(NOTE), value); } }

        public DateTime? INS_DATE { get { return GetValue<DateTime?>(nameof(INS_DATE)); } }

        public long? INS_WHO { get { return GetValue<long?>(nameof(INS_WHO)); } }

        public DateTime? UPD_DATE { get { return GetValue<DateTime?>(nameof(UPD_DATE)); } }

        public long? UPD_WHO { get { return GetValue<long?>(nameof(UPD_WHO)); } }
    }
}
