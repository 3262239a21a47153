/*
 * Exposes one PRJ_VISA_SIGN record as typed properties over the BaseApiEntity value store. Every
 * getter calls GetValue with the property's own name as the key and the property's type as the
 * requested type. Every setter hands the value to SetValue under that same key. Properties with
 * only a getter cannot be assigned through this class: the identifier, ISN_PRJ and the INS_/UPD_
 * fields. Because keys come from nameof, renaming a property also renames the key it reads and
 * writes.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("PRJ_VISA_SIGN", "PRJ_VISA_SIGN_List")]
    public sealed class PRJ_VISA_SIGN : BaseApiEntity
    {
        /// <summary>
        /// Unlike PROT and REF_ACCESS_CARD, this constructor does not chain to the BaseEntity
        /// overload, so its starting state comes from the parameterless base constructor alone.
        /// </summary>
        public PRJ_VISA_SIGN()
        {
        }

        /// <summary>
        /// Takes an already built BaseEntity and passes it unchanged to the base constructor.
        /// </summary>
        public PRJ_VISA_SIGN(BaseEntity baseEntity)
            : base(baseEntity) { }

        /// <summary>
        /// Marked as the entity identifier with false as the argument, and it has no setter in this
        /// class.
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_PRJ_VISA_SIGN { get { return GetValue<long>(nameof(ISN_PRJ_VISA_SIGN)); } }

        public string DUE_PERSON { get { return GetValue<string>(nameof(DUE_PERSON)); } set { SetValue(nameof(DUE_PERSON), value); } }

        public string DUE_PERSON_PARENT { get { return GetValue<string>(nameof(DUE_PERSON_PARENT)); } set { SetValue(nameof(DUE_PERSON_PARENT), value); } }

        /// <summary>
        /// Nullable long, so GetValue is asked for long? here while KIND below asks for plain long;
        /// changing either declared type changes what GetValue is asked to produce.
        /// </summary>
        public long? ISN_VISA_TYPE { get { return GetValue<long?>(nameof(ISN_VISA_TYPE)); } set { SetValue(nameof(ISN_VISA_TYPE), value); } }

        public long KIND { get { return GetValue<long>(nameof(KIND)); } set { SetValue(nameof(KIND), value); } }

        public string NOTE { get { return GetValue<string>(nameof(NOTE)); } set { SetValue(nameof(NOTE), value); } }

        public string PROT_COMMENT { get { return GetValue<string>(nameof(PROT_COMMENT)); } set { SetValue(nameof(PROT_COMMENT), value); } }

        public DateTime? RECEIVE_DATE { get { return GetValue<DateTime?>(nameof(RECEIVE_DATE)); } set { SetValue(nameof(RECEIVE_DATE), value); } }

        public DateTime? REP_DATE { get { return GetValue<DateTime?>(nameof(REP_DATE)); } set { SetValue(nameof(REP_DATE), value); } }

        public string REP_TEXT { get { return GetValue<string>(nameof(REP_TEXT)); } set { SetValue(nameof(REP_TEXT), value); } }

        public long RESERVE_FOLDER_FLAG { get { return GetValue<long>(nameof(RESERVE_FOLDER_FLAG)); } set { SetValue(nameof(RESERVE_FOLDER_FLAG), value); } }

        public long? SIGN_TYPE { get { return GetValue<long?>(nameof(SIGN_TYPE)); } set { SetValue(nameof(SIGN_TYPE), value); } }

        public long? TERM { get { return GetValue<long?>(nameof(TERM)); } set { SetValue(nameof(TERM), value); } }

        public DateTime? TERM_DATE { get { return GetValue<DateTime?>(nameof(TERM_DATE)); } set { SetValue(nameof(TERM_DATE), value); } }

        public long TERM_FLAG { get { return GetValue<long>(nameof(TERM_FLAG)); } set { SetValue(nameof(TERM_FLAG), value); } }

        public long WAIT_FLAG { get { return GetValue<long>(nameof(WAIT_FLAG)); } set { SetValue(nameof(WAIT_FLAG), value); } }

        public long? WEIGHT { get { return GetValue<long?>(nameof(WEIGHT)); } set { SetValue(nameof(WEIGHT), value); } }

        public long? WEIGHT_SND { get { return GetValue<long?>(nameof(WEIGHT_SND)); } set { SetValue(nameof(WEIGHT_SND), value); } }

        public long ISN_PRJ { get { return GetValue<long>(nameof(ISN_PRJ)); } }

        public DateTime? INS_DATE { get { return GetValue<DateTime?>(nameof(INS_DATE)); } }

        public long? INS_WHO { get { return GetValue<long?>(nameof(INS_WHO)); } }

        public DateTime? UPD_DATE { get { return GetValue<DateTime?>(nameof(UPD_DATE)); } }

        public long? UPD_WHO { get { return GetValue<long?>(nameof(UPD_WHO)); } }
    }
}
