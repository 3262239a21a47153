/*
 * Exposes one RESOLUTION_CATEGORY_CL record as typed properties over a wrapped BaseEntity. Each
 * property reads or writes the key of its own name through the inherited GetValue and SetValue. It
 * has no child lists and no parent identifier. The identifier and the four insert and update
 * stamps have getters only.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;
using System;

namespace BIT.DELO.RestApiManager.ApiModels
{
	[EntityApiName("RESOLUTION_CATEGORY_CL")]
	public sealed class RESOLUTION_CATEGORY_CL : BaseApiEntity
	{
		/// <summary>
		/// Chains to the wrapping constructor with a fresh BaseEntity, keeping one initialisation
		/// path.
		/// </summary>
		public RESOLUTION_CATEGORY_CL () : this (new BaseEntity ()) { }

		public RESOLUTION_CATEGORY_CL (BaseEntity baseEntity) : base (baseEntity) { }




		/// <summary>
		/// The identifier key is ISN_LCLASSIF, not a name formed from the class name as in the
		/// other entities, so the attribute rather than the name marks it.
		/// </summary>
		[EntityIdentifier(false)]
		public long ISN_LCLASSIF
		{
			get { return GetValue<long> ("ISN_LCLASSIF"); }
		}


		public long? WEIGHT
		{
			get { return GetValue<long?> ("WEIGHT"); }
			set { SetValue ("WEIGHT", value); }
		}

		public string CLASSIF_NAME
		{
			get { return GetValue<string> ("CLASSIF_NAME"); }
			set { SetValue ("CLASSIF_NAME", value); }
		}

		/// <summary>
		/// PROTECTED and DELETED are declared as plain long, while the PLAN_ settings below are
		/// nullable.
		/// </summary>
		public long PROTECTED
		{
			get { return GetValue<long> ("PROTECTED"); }
			set { SetValue ("PROTECTED", value); }
		}

		public long DELETED
		{
			get { return GetValue<long> ("DELETED"); }
			set { SetValue ("DELETED", value); }
		}

		public string NOTE
		{
			get { return GetValue<string> ("NOTE"); }
			set { SetValue ("NOTE", value); }
		}

		public long? PLAN_COUNT_FLAG
		{
			get { return GetValue<long?> ("PLAN_COUNT_FLAG"); }
			set { SetValue ("PLAN_COUNT_FLAG", value); }
		}

		public long? PLAN_DAY_COUNT
		{
			get { return GetValue<long?> ("PLAN_DAY_COUNT"); }
			set { SetValue ("PLAN_DAY_COUNT", value); }
		}

		public long? PLAN_DAY_TYPE
		{
			get { return GetValue<long?> ("PLAN_DAY_TYPE"); }
			set { SetValue ("PLAN_DAY_TYPE", value); }
		}

		public long? PLAN_PROTECTED
		{
			get { return GetValue<long?> ("PLAN_PROTECTED"); }
			set { SetValue ("PLAN_PROTECTED", value); }
		}




		/// <summary>
		/// No setters for the stamps, so their values come only from the wrapped entity.
		/// </summary>
		public DateTime? INS_DATE
		{
			get { return GetValue<DateTime?> ("INS_DATE"); }
		}

		public long? INS_WHO
		{
			get { return GetValue<long?> ("INS_WHO"); }
		}

		public DateTime? UPD_DATE
		{
			get { return GetValue<DateTime?> ("UPD_DATE"); }
		}

		public long? UPD_WHO
		{
			get { return GetValue<long?> ("UPD_WHO"); }
		}
	}
}
