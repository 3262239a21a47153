/*
 * Maps one PROT record onto typed properties that read through GetValue and write through
 * SetValue, each keyed by its own property name. Every property here has both a getter and a
 * setter, and none carries an identifier attribute.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// The second attribute argument is null here, where PRJ_VISA_SIGN, REF_ACCESS_CARD and
    /// REF_CORRESP give a name ending in _List.
    /// </summary>
    [EntityApiName("PROT", null)]
    public sealed class PROT : BaseApiEntity
    {
        /// <summary>
        /// Chains to the BaseEntity overload with a freshly constructed BaseEntity, so both
        /// constructors end in the same base call.
        /// </summary>
        public PROT()
            : this(new BaseEntity())
        {
        }

        public PROT(BaseEntity baseEntity)
            : base(baseEntity)
        {
        }

        public string TABLE_ID { get { return GetValue<string>(nameof(TABLE_ID)); } set { SetValue(nameof(TABLE_ID), value); } }

        public string OPER_ID { get { return GetValue<string>(nameof(OPER_ID)); } set { SetValue(nameof(OPER_ID), value); } }

        public string SUBOPER_ID { get { return GetValue<string>(nameof(SUBOPER_ID)); } set { SetValue(nameof(SUBOPER_ID), value); } }

        public string OPER_DESCRIBE { get { return GetValue<string>(nameof(OPER_DESCRIBE)); } set { SetValue(nameof(OPER_DESCRIBE), value); } }

        public long? REF_ISN { get { return GetValue<long?>(nameof(REF_ISN)); } set { SetValue(nameof(REF_ISN), value); } }

        /// <summary>
        /// Requests a non-nullable DateTime from GetValue, unlike the nullable dates used by the
        /// other models.
        /// </summary>
        public DateTime TIME_STAMP { get { return GetValue<DateTime>(nameof(TIME_STAMP)); } set { SetValue(nameof(TIME_STAMP), value); } }

        public long? USER_ISN { get { return GetValue<long?>(nameof(USER_ISN)); } set { SetValue(nameof(USER_ISN), value); } }

        public string OPER_COMMENT { get { return GetValue<string>(nameof(OPER_COMMENT)); } set { SetValue(nameof(OPER_COMMENT), value); } }

        public long? ISN_PROT_INFO { get { return GetValue<long?>(nameof(ISN_PROT_INFO)); } set { SetValue(nameof(ISN_PROT_INFO), value); } }
    }
}
