/*
 * Wraps one PRJ_REF_RUBRIC record around a BaseEntity, with values read and written through the
 * inherited GetValue and SetValue helpers; its second EntityApiName argument matches the
 * PRJ_REF_RUBRIC_List property on PRJ_RC.
 */
using BIT.DELO.RestApiManager.Attributes;
using System;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("PRJ_REF_RUBRIC", "PRJ_REF_RUBRIC_List")]
    sealed public class PRJ_REF_RUBRIC : BaseApiEntity
    {
		/// <summary>
		/// Unlike PRJ_RC, this constructor supplies no BaseEntity and relies on the base class's
		/// parameterless constructor.
		/// </summary>
		public PRJ_REF_RUBRIC() {}
		public PRJ_REF_RUBRIC(BaseEntity baseEntity) : base(baseEntity) {}

		[EntityIdentifier(false)]
		public long ISN_PRJ_REF_RUBRIC { get { return GetValue<long>(); } }

		public string DUE_RUBRIC { get { return GetValue<string>(); } set { SetValue(value); } }

		public long? ORDERNUM { get { return GetValue<long?>(); } set { SetValue(value); } }

		public long ISN_REF_PRJ { get { return GetValue<long>(); } }

		public DateTime? INS_DATE { get { return GetValue<DateTime?>(); } }

		public long? INS_WHO { get { return GetValue<long?>(); } }

		public DateTime? UPD_DATE { get { return GetValue<DateTime?>(); } }

		public long? UPD_WHO { get { return GetValue<long?>(); } }


	}
}
