/*
 * Wraps one PRJ_REF_SEND record, the item type of PRJ_RC's PRJ_REF_SEND_List, and exposes its
 * values through the inherited GetValue and SetValue helpers.
 */
using BIT.DELO.RestApiManager.Attributes;
using System;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("PRJ_REF_SEND", "PRJ_REF_SEND_List")]
    sealed public class PRJ_REF_SEND : BaseApiEntity
    {
		public PRJ_REF_SEND() {}
		public PRJ_REF_SEND(BaseEntity baseEntity) : base(baseEntity) {}

		/// <summary>
		/// The identifier and the ISN_REF_DOC, KIND_DOC, INS_ and UPD_ properties have no setter,
		/// so they can be read but not assigned through this class.
		/// </summary>
		[EntityIdentifier(false)]
		public long ISN_PRJ_REF_SEND { get { return GetValue<long>(); } }

		public string CONSISTS { get { return GetValue<string>(); } set { SetValue(value); } }

		public string DUE_DEP { get { return GetValue<string>(); } set { SetValue(value); } }

		public string DUE_ORGANIZ { get { return GetValue<string>(); } set { SetValue(value); } }

		/// <summary>
		/// ISN_CITIZEN, ISN_CONTACT, ORDERNUM and SENDING_TYPE are long? and so can be set to null,
		/// unlike the read-only long properties ISN_REF_DOC and KIND_DOC.
		/// </summary>
		public long? ISN_CITIZEN { get { return GetValue<long?>(); } set { SetValue(value); } }

		public long? ISN_CONTACT { get { return GetValue<long?>(); } set { SetValue(value); } }

		public string NOTE { get { return GetValue<string>(); } set { SetValue(value); } }

		public long? ORDERNUM { get { return GetValue<long?>(); } set { SetValue(value); } }

		public string SEND_PERSON { get { return GetValue<string>(); } set { SetValue(value); } }

		public long? SENDING_TYPE { get { return GetValue<long?>(); } set { SetValue(value); } }

		public long ISN_REF_DOC { get { return GetValue<long>(); } }

		public long KIND_DOC { get { return GetValue<long>(); } }

		public DateTime? INS_DATE { get { return GetValue<DateTime?>(); } }

		public long? INS_WHO { get { return GetValue<long?>(); } }

		public DateTime? UPD_DATE { get { return GetValue<DateTime?>(); } }

		public long? UPD_WHO { get { return GetValue<long?>(); } }


	}
}
