/*
 * Wraps one PRJ_RETURN record, the item type of PRJ_RC's PRJ_RETURN_List. Only REASON and
 * RETURN_DATE have setters; the rest are read-only.
 */
using BIT.DELO.RestApiManager.Attributes;
using System;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("PRJ_RETURN", "PRJ_RETURN_List")]
    sealed public class PRJ_RETURN : BaseApiEntity
    {
		public PRJ_RETURN() {}
		public PRJ_RETURN(BaseEntity baseEntity) : base(baseEntity) {}

		[EntityIdentifier(false)]
		public long ISN_PRJ_RETURN { get { return GetValue<long>(); } }

		public string REASON { get { return GetValue<string>(); } set { SetValue(value); } }

		public DateTime? RETURN_DATE { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

		/// <summary>
		/// ISN_PRJ has no setter here, so this class cannot assign it.
		/// </summary>
		public long ISN_PRJ { get { return GetValue<long>(); } }

		public DateTime? INS_DATE { get { return GetValue<DateTime?>(); } }

		public long? INS_WHO { get { return GetValue<long?>(); } }


	}
}
