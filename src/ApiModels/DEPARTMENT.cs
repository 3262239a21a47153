/*
 * Presents one department record as typed properties over a wrapped BaseEntity, and each property
 * delegates to GetValue or SetValue. Some properties are get-only and can be read but not assigned
 * through this class: the identifier DUE, the node fields ISN_NODE and LAYER, and the audit
 * fields. Every other property can be set. Several string properties whose names end in DUE have
 * the same type as the identifier.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;
using System;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("DEPARTMENT")]
    public sealed class DEPARTMENT : BaseApiEntity
    {
        /// <summary>
        /// Chains with a fresh BaseEntity so a new department has a backing entity before any
        /// property is used.
        /// </summary>
        public DEPARTMENT() : this(new BaseEntity()) { }

        public DEPARTMENT(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// DUE has no setter, so the identifier cannot be changed through this class.
        /// </summary>
        [EntityIdentifier(false)]
        public string DUE { get { return GetValue<string>(); } }

        public long? CARD_FLAG { get { return GetValue<long?>(); } set { SetValue(value); } }

        public string CARD_NAME { get { return GetValue<string>(); } set { SetValue(value); } }

        public string CLASSIF_NAME { get { return GetValue<string>(); } set { SetValue(value); } }

        public string CODE { get { return GetValue<string>(); } set { SetValue(value); } }

        /// <summary>
        /// DELETED and the other non-nullable flags are read as long, while many numeric fields
        /// below are long? and can therefore be null.
        /// </summary>
        public long DELETED { get { return GetValue<long>(); } set { SetValue(value); } }

        public string DEPARTMENT_DUE { get { return GetValue<string>(); } set { SetValue(value); } }

        public string DEPARTMENT_INDEX { get { return GetValue<string>(); } set { SetValue(value); } }

        public string DUE_LINK_ORGANIZ { get { return GetValue<string>(); } set { SetValue(value); } }

        public string DUE_ORGANIZ { get { return GetValue<string>(); } set { SetValue(value); } }

        public string DUTY { get { return GetValue<string>(); } set { SetValue(value); } }

        public string E_MAIL { get { return GetValue<string>(); } set { SetValue(value); } }

        public DateTime? END_DATE { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

        public long EXPEDITION_FLAG { get { return GetValue<long>(); } set { SetValue(value); } }

        public string FAX { get { return GetValue<string>(); } set { SetValue(value); } }

        public string FULLNAME { get { return GetValue<string>(); } set { SetValue(value); } }

        public string ID_GAS_PS { get { return GetValue<string>(); } set { SetValue(value); } }

        public long? IS_NODE { get { return GetValue<long?>(); } set { SetValue(value); } }

        public long? ISN_CABINET { get { return GetValue<long?>(); } set { SetValue(value); } }

        /// <summary>
        /// This field has the same name as CONTACT's identifier, but here it is long?, so a
        /// department can lack a value for it.
        /// </summary>
        public long? ISN_CONTACT { get { return GetValue<long?>(); } set { SetValue(value); } }

        public long? ISN_HIGH_NODE { get { return GetValue<long?>(); } set { SetValue(value); } }

        /// <summary>
        /// ISN_NODE and LAYER are get-only, unlike the nearby ISN_HIGH_NODE, which can be set.
        /// </summary>
        public long ISN_NODE { get { return GetValue<long>(); } }

        public long? ISN_PHOTO { get { return GetValue<long?>(); } set { SetValue(value); } }

        public long? LAYER { get { return GetValue<long?>(); } }

        public string NOTE { get { return GetValue<string>(); } set { SetValue(value); } }

        public string NUM_CAB { get { return GetValue<string>(); } set { SetValue(value); } }

        public long NUMCREATION_FLAG { get { return GetValue<long>(); } set { SetValue(value); } }

        public long? ORDER_NUM { get { return GetValue<long?>(); } set { SetValue(value); } }

        public string PHONE { get { return GetValue<string>(); } set { SetValue(value); } }

        public string PHONE_LOCAL { get { return GetValue<string>(); } set { SetValue(value); } }

        public long? POST_H { get { return GetValue<long?>(); } set { SetValue(value); } }

        public string SKYPE { get { return GetValue<string>(); } set { SetValue(value); } }

        public DateTime? START_DATE { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

        public string SURNAME { get { return GetValue<string>(); } set { SetValue(value); } }

        public string WDUE { get { return GetValue<string>(); } set { SetValue(value); } }

        /// <summary>
        /// The INS and UPD audit fields have getters only and cannot be assigned through this
        /// class.
        /// </summary>
        public DateTime? INS_DATE { get { return GetValue<DateTime?>(); } }

        public long? INS_WHO { get { return GetValue<long?>(); } }

        public DateTime? UPD_DATE { get { return GetValue<DateTime?>(); } }

        public long? UPD_WHO { get { return GetValue<long?>(); } }
    }
}
