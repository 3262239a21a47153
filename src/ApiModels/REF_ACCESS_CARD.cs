/*
 * Maps one REF_ACCESS_CARD record onto typed properties that are read through GetValue and written
 * through SetValue under each property's name. ISN_REF_DOC and KIND_DOC have getters only.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("REF_ACCESS_CARD", "REF_ACCESS_CARD_List")]
    public sealed class REF_ACCESS_CARD : BaseApiEntity
    {
        public REF_ACCESS_CARD()
            : this(new BaseEntity())
        {
        }

        public REF_ACCESS_CARD(BaseEntity baseEntity)
            : base(baseEntity)
        {
        }
        
        /// <summary>
        /// Unlike the other identifiers in these models, EntityIdentifier receives true here.
        /// </summary>
        [EntityIdentifier(true)]
        public long ISN_REF_DOC { get { return GetValue<long>(nameof(ISN_REF_DOC)); } }

        public string DUE { get { return GetValue<string>(nameof(DUE)); } set { SetValue(nameof(DUE), value); } }

        public long? CONTROL_STATE { get { return GetValue<long?>(nameof(CONTROL_STATE)); } set { SetValue(nameof(CONTROL_STATE), value); } }

        /// <summary>
        /// Requests a non-nullable DateTime, as TIME_STAMP does in PROT.
        /// </summary>
        public DateTime DATE_CARD { get { return GetValue<DateTime>(nameof(DATE_CARD)); } set { SetValue(nameof(DATE_CARD), value); } }

        public long HOLD { get { return GetValue<long>(nameof(HOLD)); } set { SetValue(nameof(HOLD), value); } }

        public long? ISN_RESOLUTION { get { return GetValue<long?>(nameof(ISN_RESOLUTION)); } set { SetValue(nameof(ISN_RESOLUTION), value); } }

        public long KIND_DOC { get { return GetValue<long>(nameof(KIND_DOC)); } }
    }
}
