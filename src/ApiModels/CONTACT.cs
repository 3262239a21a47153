/*
 * Presents one contact record as typed properties over a wrapped BaseEntity. Each property reads
 * or writes through the GetValue and SetValue helpers inherited from BaseApiEntity. Attributes
 * mark the record's API names, its identifier and its parent link.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;
using System;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// The second name ends in _List, the same suffix used by the CUSTOM_STORAGE_List property of
    /// CUSTOM_STORAGE_ID.
    /// </summary>
    [EntityApiName("CONTACT", "CONTACT_List")]
    public sealed class CONTACT : BaseApiEntity, INullableEntity
    {
        /// <summary>
        /// Chains with a fresh BaseEntity so a new contact has a backing entity before any property
        /// is read or set.
        /// </summary>
        public CONTACT() : this(new BaseEntity()) { }

        public CONTACT(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// ISN_CONTACT has no setter, so the identifier cannot be assigned through this class.
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_CONTACT { get { return GetValue<long>(); } }

        public string DEPARTMENT { get { return GetValue<string>(); } set { SetValue(value); } }

        /// <summary>
        /// DUE is the parent identifier and has the same name and string type as DEPARTMENT's
        /// identifier.
        /// </summary>
        [EntityParentIdentifier]
        public string DUE { get { return GetValue<string>(); } set { SetValue(value); } }

        public string DUE_EXT_DEPARTMENT { get { return GetValue<string>(); } set { SetValue(value); } }

        public string DUTY { get { return GetValue<string>(); } set { SetValue(value); } }

        public string E_MAIL { get { return GetValue<string>(); } set { SetValue(value); } }

        public long EDS_FLAG { get { return GetValue<long>(); } set { SetValue(value); } }

        public long ENCRYPT_FLAG { get { return GetValue<long>(); } set { SetValue(value); } }

        public string FAX { get { return GetValue<string>(); } set { SetValue(value); } }

        public string ID_CERTIFICATE { get { return GetValue<string>(); } set { SetValue(value); } }

        public long ISN_ORGANIZ { get { return GetValue<long>(); } set { SetValue(value); } }

        public long? MAIL_FORMAT { get { return GetValue<long?>(); } set { SetValue(value); } }

        public string NOTE { get { return GetValue<string>(); } set { SetValue(value); } }

        public long? ORDERNUM { get { return GetValue<long?>(); } set { SetValue(value); } }

        public string PHONE { get { return GetValue<string>(); } set { SetValue(value); } }

        public string PHONE_LOCAL { get { return GetValue<string>(); } set { SetValue(value); } }

        public string SURNAME { get { return GetValue<string>(); } set { SetValue(value); } }

        public string SURNAME_DP { get { return GetValue<string>(); } set { SetValue(value); } }

        /// <summary>
        /// The INS and UPD audit fields have getters only, so they cannot be assigned through this
        /// class.
        /// </summary>
        public DateTime? INS_DATE { get { return GetValue<DateTime?>(); } }

        public long? INS_WHO { get { return GetValue<long?>(); } }

        public DateTime? UPD_DATE { get { return GetValue<DateTime?>(); } }

        public long? UPD_WHO { get { return GetValue<long?>(); } }

        /// <summary>
        /// This is an auto-property, so unlike the other members its value is kept on this object
        /// and is not read or written through GetValue or SetValue.
        /// </summary>
        public bool IsNullable { get; set; }
    }
}
