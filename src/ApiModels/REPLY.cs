/*
 * Exposes one REPLY record as typed properties over a wrapped BaseEntity. Each getter and setter
 * passes a string key, identical to the property's own name, to the inherited GetValue and
 * SetValue. The REMINDER children sit in a private field that is handed by reference to
 * GetEntityList and SetEntityList. ISN_RESOLUTION, marked as parent identifier, links the reply to
 * a RESOLUTION, whose REPLY_List property matches the second name given to EntityApiName here.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;
using System;

namespace BIT.DELO.RestApiManager.ApiModels
{
	[EntityApiName("REPLY", "REPLY_List")]
	public sealed class REPLY : BaseApiEntity
	{
		/// <summary>
		/// Backing field for REMINDER_List only; it is passed by reference so the inherited list
		/// helpers can read or assign it in place.
		/// </summary>
		private BaseEntityList<REMINDER> _reminderList;




		/// <summary>
		/// Chains to the wrapping constructor with a fresh BaseEntity, so both ways of creating a
		/// reply go through the same base initialisation.
		/// </summary>
		public REPLY () : this (new BaseEntity ()) { }

		public REPLY (BaseEntity baseEntity) : base (baseEntity) { }




		/// <summary>
		/// Only a getter is declared, so the identifier can be read but not assigned through this
		/// class.
		/// </summary>
		[EntityIdentifier(false)]
		public long ISN_REPLY
		{
			get { return GetValue<long> ("ISN_REPLY"); }
		}


		public DateTime? DELTA_DATE
		{
			get { return GetValue<DateTime?> ("DELTA_DATE"); }
			set { SetValue ("DELTA_DATE", value); }
		}

		public string DUE
		{
			get { return GetValue<string> ("DUE"); }
			set { SetValue ("DUE", value); }
		}

		public long IS_CABINET
		{
			get { return GetValue<long> ("IS_CABINET"); }
			set { SetValue ("IS_CABINET", value); }
		}

		public long? ISN_STATUS_REPLY
		{
			get { return GetValue<long?> ("ISN_STATUS_REPLY"); }
			set { SetValue ("ISN_STATUS_REPLY", value); }
		}

		public long MAIN_FLAG
		{
			get { return GetValue<long> ("MAIN_FLAG"); }
			set { SetValue ("MAIN_FLAG", value); }
		}

		public string NOTE
		{
			get { return GetValue<string> ("NOTE"); }
			set { SetValue ("NOTE", value); }
		}

		public long? ORDER_EXEC
		{
			get { return GetValue<long?> ("ORDER_EXEC"); }
			set { SetValue ("ORDER_EXEC", value); }
		}

		public DateTime? PLAN_DATE
		{
			get { return GetValue<DateTime?> ("PLAN_DATE"); }
			set { SetValue ("PLAN_DATE", value); }
		}

		public DateTime? PLAN_DATE2
		{
			get { return GetValue<DateTime?> ("PLAN_DATE2"); }
			set { SetValue ("PLAN_DATE2", value); }
		}

		public DateTime? RECEPT_DATE
		{
			get { return GetValue<DateTime?> ("RECEPT_DATE"); }
			set { SetValue ("RECEPT_DATE", value); }
		}

		public long REMINDER_TOTAL
		{
			get { return GetValue<long> ("REMINDER_TOTAL"); }
			set { SetValue ("REMINDER_TOTAL", value); }
		}

		public long REMINDER_UNREAD
		{
			get { return GetValue<long> ("REMINDER_UNREAD"); }
			set { SetValue ("REMINDER_UNREAD", value); }
		}

		public DateTime? REPLY_DATE
		{
			get { return GetValue<DateTime?> ("REPLY_DATE"); }
			set { SetValue ("REPLY_DATE", value); }
		}

		public string REPLY_TEXT
		{
			get { return GetValue<string> ("REPLY_TEXT"); }
			set { SetValue ("REPLY_TEXT", value); }
		}


		/// <summary>
		/// The only property here marked as parent identifier; it holds the key that RESOLUTION
		/// exposes as its own ISN_RESOLUTION.
		/// </summary>
		[EntityParentIdentifier]
		public long ISN_RESOLUTION
		{
			get { return GetValue<long> ("ISN_RESOLUTION"); }
			set { SetValue ("ISN_RESOLUTION", value); }
		}




		public BaseEntityList<REMINDER> REMINDER_List
		{
			get { return GetEntityList (ref _reminderList); }
			set { SetEntityList (ref _reminderList, value); }
		}




		/// <summary>
		/// The insert and update stamps have no setters, so their values can only come from the
		/// wrapped entity.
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
