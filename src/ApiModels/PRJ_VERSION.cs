/*
 * Wraps one PRJ_VERSION record as a read-only view, since every property lacks a setter.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("PRJ_VERSION", "PRJ_VERSION_List")]
    sealed public class PRJ_VERSION : BaseApiEntity
    {
		public PRJ_VERSION() {}
		public PRJ_VERSION(BaseEntity baseEntity) : base(baseEntity) {}

		[EntityIdentifier(true)]
		public long ISN_PRJ { get { return GetValue<long>(); } }

		public long CURRENT_FLAG { get { return GetValue<long>(); } }

		public long ISN_OWNER { get { return GetValue<long>(); } }

		/// <summary>
		/// Passes the key "PRJ_VERSION" explicitly, so this property reads a value stored under a
		/// name other than VERSION.
		/// </summary>
		public long VERSION { get { return GetValue<long>("PRJ_VERSION"); } }


	}
}
