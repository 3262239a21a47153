/*
 * Exposes a DOC_RC record as typed properties over a wrapped BaseEntity. Each scalar property
 * reads and writes its value by name through the inherited GetValue and SetValue. Each child
 * collection goes through GetEntityList and SetEntityList together with its own private backing
 * field. EntityApiName ties the class to the DOC_RC name, and EntityIdentifier marks ISN_DOC.
 * DOC_SIGN and DOC_WHO each carry an ISN_DOC marked EntityParentIdentifier, and each passes a
 * second EntityApiName argument that matches a list property name here. A few properties have only
 * getters, so this class gives no way to assign them.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Passes only the DOC_RC name, while DOC_SIGN and DOC_WHO also pass the name of the list
    /// property on this class that holds them.
    /// </summary>
    [EntityApiName("DOC_RC")]
    public sealed class DOC_RC : BaseApiEntity
    {
        /// <summary>
        /// Backing fields for the child lists, each handed by ref to GetEntityList and
        /// SetEntityList, which lets those helpers assign the field directly; every list property
        /// must pair with its own field, since two properties sharing one field would share
        /// whatever list is stored there.
        /// </summary>
        private BaseEntityList<ACQUAINTANCE> _acquaintanceList;
        private BaseEntityList<AR_RC_VALUE> _arRcValueList;
        private BaseEntityList<DOC_EXE> _docExeList;
        private BaseEntityList<DOC_SIGN> _docSignList;
        private BaseEntityList<DOC_WHO> _docWhoList;
        private BaseEntityList<FORWARD> _forwardList;
        private BaseEntityList<JOURNAL> _journalList;
        private BaseEntityList<REF_ACCESS_CARD> _refAccessCardList;
        private BaseEntityList<REF_CORRESP> _refCorrespList;
        private BaseEntityList<REF_FILE> _refFileList;
        private BaseEntityList<REF_LETTER> _refLetterList;
        private BaseEntityList<REF_LINK> _refLinkList;
        private BaseEntityList<REF_RUBRIC> _refRubricList;
        private BaseEntityList<REF_SEND> _refSendList;
        private BaseEntityList<REF_SOISP> _refSoispList;
        private BaseEntityList<REF_VISA> _refVisaList;
        private BaseEntityList<SEV_REPORT> _sevReportList;

        /// <summary>
        /// Chains to the other constructor with a new BaseEntity, so each instance made this way
        /// gets its own BaseEntity instead of sharing one.
        /// </summary>
        public DOC_RC(): this(new BaseEntity())
        {
        }
        
        /// <summary>
        /// Wraps a BaseEntity supplied by the caller; both constructors end here and pass the
        /// entity on to BaseApiEntity.
        /// </summary>
        public DOC_RC(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// ISN_DOC has only a getter, so it cannot be assigned through this class; DOC_SIGN and
        /// DOC_WHO each declare a long ISN_DOC of their own, marked EntityParentIdentifier.
        /// </summary>
        [EntityIdentifier]
        public long ISN_DOC
        {
            // nameof turns the property name into the key string at compile time, so renaming a
            // property also renames the key passed to GetValue and SetValue; the same holds for
            // every property below.
            get { return GetValue<long>(nameof(ISN_DOC)); }
        }
        public long ACCESS_MODE
        {
            // With a non-nullable type argument such as long the getter can never return null,
            // while the long? properties such as ANONIM and CONTROL_STATE can, so moving a
            // property between long and long? changes whether callers can receive null.
            get { return GetValue<long>(nameof(ACCESS_MODE)); }
            set { SetValue(nameof(ACCESS_MODE), value); }
        }
        public long ADRESS_FLAG
        {
            get { return GetValue<long>(nameof(ADRESS_FLAG)); }
            set { SetValue(nameof(ADRESS_FLAG), value); }
        }
        public string ANNOTAT
        {
            get { return GetValue<string>(nameof(ANNOTAT)); }
            set { SetValue(nameof(ANNOTAT), value); }
        }
        public long? ANONIM
        {
            get { return GetValue<long?>(nameof(ANONIM)); }
            set { SetValue(nameof(ANONIM), value); }
        }
        public long CITO
        {
            get { return GetValue<long>(nameof(CITO)); }
            set { SetValue(nameof(CITO), value); }
        }
        public string CONSISTS
        {
            get { return GetValue<string>(nameof(CONSISTS)); }
            set { SetValue(nameof(CONSISTS), value); }
        }
        public long? CONTROL_STATE
        {
            get { return GetValue<long?>(nameof(CONTROL_STATE)); }
            set { SetValue(nameof(CONTROL_STATE), value); }
        }
        public long? DELTA_DATE
        {
            get { return GetValue<long?>(nameof(DELTA_DATE)); }
            set { SetValue(nameof(DELTA_DATE), value); }
        }
        /// <summary>
        /// DOC_DATE uses a non-nullable DateTime, unlike FACT_DATE, PLAN_DATE, RECEIPT_DATE and
        /// INS_DATE, so its getter always yields a DateTime value and never null.
        /// </summary>
        public DateTime DOC_DATE
        {
            get { return GetValue<DateTime>(nameof(DOC_DATE)); }
            set { SetValue(nameof(DOC_DATE), value); }
        }
        public long DOC_YEAR
        {
            get { return GetValue<long>(nameof(DOC_YEAR)); }
            set { SetValue(nameof(DOC_YEAR), value); }
        }
        public string DUE_CARD_REG
        {
            get { return GetValue<string>(nameof(DUE_CARD_REG)); }
            set { SetValue(nameof(DUE_CARD_REG), value); }
        }
        public string DUE_DOCGROUP
        {
            get { return GetValue<string>(nameof(DUE_DOCGROUP)); }
            set { SetValue(nameof(DUE_DOCGROUP), value); }
        }
        public string DUE_PERSON_EXE
        {
            get { return GetValue<string>(nameof(DUE_PERSON_EXE)); }
            set { SetValue(nameof(DUE_PERSON_EXE), value); }
        }
        public long E_DOCUMENT
        {
            get { return GetValue<long>(nameof(E_DOCUMENT)); }
            set { SetValue(nameof(E_DOCUMENT), value); }
        }
        public DateTime? FACT_DATE
        {
            get { return GetValue<DateTime?>(nameof(FACT_DATE)); }
            set { SetValue(nameof(FACT_DATE), value); }
        }
        /// <summary>
        /// FILE_COUNT and FILE_COUNT_VISIBLE are read and written under separate keys; nothing in
        /// this class keeps them in step, so a caller who changes one must also set the other if
        /// the two are meant to agree.
        /// </summary>
        public long FILE_COUNT
        {
            get { return GetValue<long>(nameof(FILE_COUNT)); }
            set { SetValue(nameof(FILE_COUNT), value); }
        }
        public long FILE_COUNT_VISIBLE
        {
            get { return GetValue<long>(nameof(FILE_COUNT_VISIBLE)); }
            set { SetValue(nameof(FILE_COUNT_VISIBLE), value); }
        }
        /// <summary>
        /// Setting FREE_NUM does not touch FREE_NUM_SEARCH here; each goes through its own SetValue
        /// call with its own key, so callers must keep the two in step themselves.
        /// </summary>
        public string FREE_NUM
        {
            get { return GetValue<string>(nameof(FREE_NUM)); }
            set { SetValue(nameof(FREE_NUM), value); }
        }
        public string FREE_NUM_SEARCH
        {
            get { return GetValue<string>(nameof(FREE_NUM_SEARCH)); }
            set { SetValue(nameof(FREE_NUM_SEARCH), value); }
        }
        /// <summary>
        /// INS_DATE and INS_WHO have getters only, so this class offers no way to set them, even on
        /// a newly created instance.
        /// </summary>
        public DateTime? INS_DATE
        {
            get { return GetValue<DateTime?>(nameof(INS_DATE)); }
        }
        public long? INS_WHO
        {
            get { return GetValue<long?>(nameof(INS_WHO)); }
        }
        public long? ISCOLLECTIVE
        {
            get { return GetValue<long?>(nameof(ISCOLLECTIVE)); }
            set { SetValue(nameof(ISCOLLECTIVE), value); }
        }
        public long? ISN_CABINET_REG
        {
            get { return GetValue<long?>(nameof(ISN_CABINET_REG)); }
            set { SetValue(nameof(ISN_CABINET_REG), value); }
        }
        public long ISN_CARD_REG
        {
            get { return GetValue<long>(nameof(ISN_CARD_REG)); }
            set { SetValue(nameof(ISN_CARD_REG), value); }
        }
        public long? ISN_DELIVERY
        {
            get { return GetValue<long?>(nameof(ISN_DELIVERY)); }
            set { SetValue(nameof(ISN_DELIVERY), value); }
        }
        public long? ISN_NOMENC
        {
            get { return GetValue<long?>(nameof(ISN_NOMENC)); }
            set { SetValue(nameof(ISN_NOMENC), value); }
        }
        public long KIND_DOC
        {
            get { return GetValue<long>(nameof(KIND_DOC)); }
            set { SetValue(nameof(KIND_DOC), value); }
        }
        public string NOTE
        {
            get { return GetValue<string>(nameof(NOTE)); }
            set { SetValue(nameof(NOTE), value); }
        }
        public long NOTHARDCOPY
        {
            get { return GetValue<long>(nameof(NOTHARDCOPY)); }
            set { SetValue(nameof(NOTHARDCOPY), value); }
        }
        public long ORDER_NUM
        {
            get { return GetValue<long>(nameof(ORDER_NUM)); }
            set { SetValue(nameof(ORDER_NUM), value); }
        }
        public DateTime? PLAN_DATE
        {
            get { return GetValue<DateTime?>(nameof(PLAN_DATE)); }
            set { SetValue(nameof(PLAN_DATE), value); }
        }
        public DateTime? RECEIPT_DATE
        {
            get { return GetValue<DateTime?>(nameof(RECEIPT_DATE)); }
            set { SetValue(nameof(RECEIPT_DATE), value); }
        }
        public long SECURLEVEL
        {
            get { return GetValue<long>(nameof(SECURLEVEL)); }
            set { SetValue(nameof(SECURLEVEL), value); }
        }
        public string SENDER_NUM
        {
            get { return GetValue<string>(nameof(SENDER_NUM)); }
            set { SetValue(nameof(SENDER_NUM), value); }
        }
        public string SPECIMEN
        {
            get { return GetValue<string>(nameof(SPECIMEN)); }
            set { SetValue(nameof(SPECIMEN), value); }
        }
        public string TEL_NUM
        {
            get { return GetValue<string>(nameof(TEL_NUM)); }
            set { SetValue(nameof(TEL_NUM), value); }
        }

        /// <summary>
        /// Each list property passes its backing field by ref, so GetEntityList and SetEntityList
        /// may assign it directly; the string passed is the property name itself, which for
        /// DOC_SIGN_List and DOC_WHO_List matches the second EntityApiName argument on those child
        /// classes.
        /// </summary>
        public BaseEntityList<ACQUAINTANCE> ACQUAINTANCE_List
        {
            get { return GetEntityList<ACQUAINTANCE>(nameof(ACQUAINTANCE_List), ref _acquaintanceList); }
            set { SetEntityList(nameof(ACQUAINTANCE_List), ref _acquaintanceList, value); }
        }
        public BaseEntityList<AR_RC_VALUE> AR_RC_VALUE_List
        {
            get { return GetEntityList<AR_RC_VALUE>(nameof(AR_RC_VALUE_List), ref _arRcValueList); }
            set { SetEntityList(nameof(AR_RC_VALUE_List), ref _arRcValueList, value); }
        }
        public BaseEntityList<DOC_EXE> DOC_EXE_List
        {
            get { return GetEntityList<DOC_EXE>(nameof(DOC_EXE_List), ref _docExeList); }
            set { SetEntityList(nameof(DOC_EXE_List), ref _docExeList, value); }
        }
        /// <summary>
        /// The name DOC_SIGN_List equals the second argument of DOC_SIGN's EntityApiName attribute,
        /// so renaming this property leaves the two out of step.
        /// </summary>
        public BaseEntityList<DOC_SIGN> DOC_SIGN_List
        {
            get { return GetEntityList<DOC_SIGN>(nameof(DOC_SIGN_List), ref _docSignList); }
            set { SetEntityList(nameof(DOC_SIGN_List), ref _docSignList, value); }
        }
        /// <summary>
        /// Same pairing as DOC_SIGN_List, with DOC_WHO's EntityApiName naming DOC_WHO_List.
        /// </summary>
        public BaseEntityList<DOC_WHO> DOC_WHO_List
        {
            get { return GetEntityList<DOC_WHO>(nameof(DOC_WHO_List), ref _docWhoList); }
            set { SetEntityList(nameof(DOC_WHO_List), ref _docWhoList, value); }
        }
        public BaseEntityList<FORWARD> FORWARD_List
        {
            get { return GetEntityList<FORWARD>(nameof(FORWARD_List), ref _forwardList); }
            set { SetEntityList(nameof(FORWARD_List), ref _forwardList, value); }
        }
        public BaseEntityList<JOURNAL> JOURNAL_List
        {
            get { return GetEntityList<JOURNAL>(nameof(JOURNAL_List), ref _journalList); }
            set { SetEntityList(nameof(JOURNAL_List), ref _journalList, value); }
        }
        public BaseEntityList<REF_ACCESS_CARD> REF_ACCESS_CARD_List
        {
            get { return GetEntityList<REF_ACCESS_CARD>(nameof(REF_ACCESS_CARD_List), ref _refAccessCardList); }
            set { SetEntityList(nameof(REF_ACCESS_CARD_List), ref _refAccessCardList, value); }
        }
        public BaseEntityList<REF_CORRESP> REF_CORRESP_List
        {
            get { return GetEntityList<REF_CORRESP>(nameof(REF_CORRESP_List), ref _refCorrespList); }
            set { SetEntityList(nameof(REF_CORRESP_List), ref _refCorrespList, value); }
        }
        public BaseEntityList<REF_FILE> REF_FILE_List
        {
            get { return GetEntityList<REF_FILE>(nameof(REF_FILE_List), ref _refFileList); }
            set { SetEntityList(nameof(REF_FILE_List), ref _refFileList, value); }
        }
        public BaseEntityList<REF_LETTER> REF_LETTER_List
        {
            get { return GetEntityList<REF_LETTER>(nameof(REF_LETTER_List), ref _refLetterList); }
            set { SetEntityList(nameof(REF_LETTER_List), ref _refLetterList, value); }
        }
        public BaseEntityList<REF_LINK> REF_LINK_List
        {
            get { return GetEntityList<REF_LINK>(nameof(REF_LINK_List), ref _refLinkList); }
            set { SetEntityList(nameof(REF_LINK_List), ref _refLinkList, value); }
        }
        public BaseEntityList<REF_RUBRIC> REF_RUBRIC_List
        {
            get { return GetEntityList<REF_RUBRIC>(nameof(REF_RUBRIC_List), ref _refRubricList); }
            set { SetEntityList(nameof(REF_RUBRIC_List), ref _refRubricList, value); }
        }
        public BaseEntityList<REF_SEND> REF_SEND_List
        {
            get { return GetEntityList<REF_SEND>(nameof(REF_SEND_List), ref _refSendList); }
            set { SetEntityList(nameof(REF_SEND_List), ref _refSendList, value); }
        }
        public BaseEntityList<REF_SOISP> REF_SOISP_List
        {
            get { return GetEntityList<REF_SOISP>(nameof(REF_SOISP_List), ref _refSoispList); }
            set { SetEntityList(nameof(REF_SOISP_List), ref _refSoispList, value); }
        }
        public BaseEntityList<REF_VISA> REF_VISA_List
        {
            get { return GetEntityList<REF_VISA>(nameof(REF_VISA_List), ref _refVisaList); }
            set { SetEntityList(nameof(REF_VISA_List), ref _refVisaList, value); }
        }
        /// <summary>
        /// The last list property; a new child list follows the same pattern of a private field, a
        /// get through GetEntityList and a set through SetEntityList, all naming the same field and
        /// property.
        /// </summary>
        public BaseEntityList<SEV_REPORT> SEV_REPORT_List
        {
            get { return GetEntityList<SEV_REPORT>(nameof(SEV_REPORT_List), ref _sevReportList); }
            set { SetEntityList(nameof(SEV_REPORT_List), ref _sevReportList, value); }
        }
    }
}
