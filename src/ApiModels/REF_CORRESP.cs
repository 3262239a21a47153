/*
 * Maps one REF_CORRESP record onto typed properties that read through GetValue and write through
 * SetValue, each keyed by its own name via nameof. It is the only model here with an
 * EntityParentIdentifier property, ISN_DOC_INP, which has no setter, like the identifier and the
 * audit fields. Of the two search-field pairs, only CORRESP_NUM_SEARCH can be set;
 * CORRESP_SIGN_SEARCH is read-only.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("REF_CORRESP", "REF_CORRESP_List")]
    public sealed class REF_CORRESP : BaseApiEntity
    {
        /// <summary>
        /// Does not chain to the BaseEntity overload, matching PRJ_VISA_SIGN rather than the other
        /// models.
        /// </summary>
        public REF_CORRESP()
        {
        }

        public REF_CORRESP(BaseEntity baseEntity)
            : base(baseEntity)
        {
        }
        
        [EntityIdentifier(false)]
        public long ISN_REF_CORRESP { get { return GetValue<long>(nameof(ISN_REF_CORRESP)); } }
        
        public string ANNOTAT { get { return GetValue<string>(nameof(ANNOTAT)); } set { SetValue(nameof(ANNOTAT), value); } }

        public string CONSISTS { get { return GetValue<string>(nameof(CONSISTS)); } set { SetValue(nameof(CONSISTS), value); } }

        public DateTime? CORRESP_DATE { get { return GetValue<DateTime?>(nameof(CORRESP_DATE)); } set { SetValue(nameof(CORRESP_DATE), value); } }

        public long CORRESP_KIND { get { return GetValue<long>(nameof(CORRESP_KIND)); } set { SetValue(nameof(CORRESP_KIND), value); } }

        /// <summary>
        /// CORRESP_NUM and CORRESP_NUM_SEARCH are stored under separate keys, and setting one does
        /// not touch the other in this class.
        /// </summary>
        public string CORRESP_NUM { get { return GetValue<string>(nameof(CORRESP_NUM)); } set { SetValue(nameof(CORRESP_NUM), value); } }

        public string CORRESP_NUM_SEARCH { get { return GetValue<string>(nameof(CORRESP_NUM_SEARCH)); } set { SetValue(nameof(CORRESP_NUM_SEARCH), value); } }

        public string CORRESP_SIGN { get { return GetValue<string>(nameof(CORRESP_SIGN)); } set { SetValue(nameof(CORRESP_SIGN), value); } }

        /// <summary>
        /// Has no setter, unlike its CORRESP_SIGN partner, so this class never writes this key.
        /// </summary>
        public string CORRESP_SIGN_SEARCH { get { return GetValue<string>(nameof(CORRESP_SIGN_SEARCH)); } }

        public string DOC_NAME { get { return GetValue<string>(nameof(DOC_NAME)); } set { SetValue(nameof(DOC_NAME), value); } }

        public string DUE_ORGANIZ { get { return GetValue<string>(nameof(DUE_ORGANIZ)); } set { SetValue(nameof(DUE_ORGANIZ), value); } }

        public long? ISN_CONTACT { get { return GetValue<long?>(nameof(ISN_CONTACT)); } set { SetValue(nameof(ISN_CONTACT), value); } }

        public string NOTE { get { return GetValue<string>(nameof(NOTE)); } set { SetValue(nameof(NOTE), value); } }

        public long? ORDERNUM { get { return GetValue<long?>(nameof(ORDERNUM)); } set { SetValue(nameof(ORDERNUM), value); } }

        public long SENDER_FLAG { get { return GetValue<long>(nameof(SENDER_FLAG)); } set { SetValue(nameof(SENDER_FLAG), value); } }

        public string TEL_NUM { get { return GetValue<string>(nameof(TEL_NUM)); } set { SetValue(nameof(TEL_NUM), value); } }

        [EntityParentIdentifier]
        public long ISN_DOC_INP { get { return GetValue<long>(nameof(ISN_DOC_INP)); } }

        /// <summary>
        /// KIND_DOC is long? here but plain long in REF_ACCESS_CARD, so the two models ask GetValue
        /// for different types under the same key name.
        /// </summary>
        public long? KIND_DOC { get { return GetValue<long?>(nameof(KIND_DOC)); } }

        public DateTime? INS_DATE { get { return GetValue<DateTime?>(nameof(INS_DATE)); } }

        public long? INS_WHO { get { return GetValue<long?>(nameof(INS_WHO)); } }

        public DateTime? UPD_DATE { get { return GetValue<DateTime?>(nameof(UPD_DATE)); } }

        public long? UPD_WHO { get { return GetValue<long?>(nameof(UPD_WHO)); } }
    }
}
