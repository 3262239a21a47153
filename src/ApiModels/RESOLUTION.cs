/*
 * Exposes one RESOLUTION record as typed properties over a wrapped BaseEntity, each getter and
 * setter passing its property name as the key to the inherited GetValue and SetValue. Four child
 * collections (REF_FILE, REPEAT_RES, REPLY and RESOLUTION_CARD) each keep a private backing field
 * that is handed by reference to GetEntityList and SetEntityList. Unlike REPLY and
 * RESOLUTION_CARD, EntityApiName here carries a single name, and no property is marked as parent
 * identifier. The link runs the other way: REPLY points back through its own ISN_RESOLUTION.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;
using System;

namespace BIT.DELO.RestApiManager.ApiModels
{
	[EntityApiName("RESOLUTION")]
	public sealed class RESOLUTION : BaseApiEntity
	{
		/// <summary>
		/// One backing field per child list, each used only by its matching property below; if two
		/// properties shared a field, both would read and replace the same list reference.
		/// </summary>
		private BaseEntityList<REF_FILE> _refFileList;

		private BaseEntityList<REPEAT_RES> _repeatResList;

		private BaseEntityList<REPLY> _replyList;

		private BaseEntityList<RESOLUTION_CARD> _resolutionCardList;




		/// <summary>
		/// Chains to the wrapping constructor with a fresh BaseEntity, so a new resolution and a
		/// wrapped one share the same base initialisation.
		/// </summary>
		public RESOLUTION () : this (new BaseEntity ()) { }

		public RESOLUTION (BaseEntity baseEntity) : base (baseEntity) { }




		/// <summary>
		/// Getter only, so the identifier cannot be assigned through this class, unlike every other
		/// non-list property up to WEIGHT.
		/// </summary>
		[EntityIdentifier(false)]
		public long ISN_RESOLUTION
		{
			get { return GetValue<long> ("ISN_RESOLUTION"); }
		}


		/// <summary>
		/// Each key string is written out separately from the property name, so renaming a property
		/// leaves its stored key unchanged, and a mistyped key reads and writes a different value.
		/// </summary>
		public long? ACCEPT_CONTROL
		{
			get { return GetValue<long?> ("ACCEPT_CONTROL"); }
			set { SetValue ("ACCEPT_CONTROL", value); }
		}

		public long? APPROVED
		{
			get { return GetValue<long?> ("APPROVED"); }
			set { SetValue ("APPROVED", value); }
		}

		public long? CASCADE_CONTROL
		{
			get { return GetValue<long?> ("CASCADE_CONTROL"); }
			set { SetValue ("CASCADE_CONTROL", value); }
		}

		public long CONFIDENTIONAL
		{
			get { return GetValue<long> ("CONFIDENTIONAL"); }
			set { SetValue ("CONFIDENTIONAL", value); }
		}

		public long CONTROL_DUTY_FLAG
		{
			get { return GetValue<long> ("CONTROL_DUTY_FLAG"); }
			set { SetValue ("CONTROL_DUTY_FLAG", value); }
		}

		public long? CONTROL_STATE
		{
			get { return GetValue<long?> ("CONTROL_STATE"); }
			set { SetValue ("CONTROL_STATE", value); }
		}

		public string CYCLE
		{
			get { return GetValue<string> ("CYCLE"); }
			set { SetValue ("CYCLE", value); }
		}

		/// <summary>
		/// Read as long? here, while REPLY reads a key of the same name as DateTime?; the value
		/// type is fixed per entity class, not per key name.
		/// </summary>
		public long? DELTA_DATE
		{
			get { return GetValue<long?> ("DELTA_DATE"); }
			set { SetValue ("DELTA_DATE", value); }
		}

		public string DUE
		{
			get { return GetValue<string> ("DUE"); }
			set { SetValue ("DUE", value); }
		}

		public string DUE_CONTROLLER
		{
			get { return GetValue<string> ("DUE_CONTROLLER"); }
			set { SetValue ("DUE_CONTROLLER", value); }
		}

		public DateTime? FACT_DATE
		{
			get { return GetValue<DateTime?> ("FACT_DATE"); }
			set { SetValue ("FACT_DATE", value); }
		}

		public DateTime? INTERIM_DATE
		{
			get { return GetValue<DateTime?> ("INTERIM_DATE"); }
			set { SetValue ("INTERIM_DATE", value); }
		}

		public long? ISN_CATEGORY
		{
			get { return GetValue<long?> ("ISN_CATEGORY"); }
			set { SetValue ("ISN_CATEGORY", value); }
		}

		/// <summary>
		/// A nullable key, unlike ISN_REF_DOC below, which is declared as a plain long.
		/// </summary>
		public long? ISN_PARENT_RESOLUTION
		{
			get { return GetValue<long?> ("ISN_PARENT_RESOLUTION"); }
			set { SetValue ("ISN_PARENT_RESOLUTION", value); }
		}

		public long ISN_REF_DOC
		{
			get { return GetValue<long> ("ISN_REF_DOC"); }
			set { SetValue ("ISN_REF_DOC", value); }
		}

		public long? ISN_REPEAT_RES
		{
			get { return GetValue<long?> ("ISN_REPEAT_RES"); }
			set { SetValue ("ISN_REPEAT_RES", value); }
		}

		public long? ISN_RESPRJ_PRIORITY
		{
			get { return GetValue<long?> ("ISN_RESPRJ_PRIORITY"); }
			set { SetValue ("ISN_RESPRJ_PRIORITY", value); }
		}

		public long? ISN_STATUS_EXEC
		{
			get { return GetValue<long?> ("ISN_STATUS_EXEC"); }
			set { SetValue ("ISN_STATUS_EXEC", value); }
		}

		public string ITEM_NUMBER
		{
			get { return GetValue<string> ("ITEM_NUMBER"); }
			set { SetValue ("ITEM_NUMBER", value); }
		}

		public long KIND_DOC
		{
			get { return GetValue<long> ("KIND_DOC"); }
			set { SetValue ("KIND_DOC", value); }
		}

		public long KIND_RESOLUTION
		{
			get { return GetValue<long> ("KIND_RESOLUTION"); }
			set { SetValue ("KIND_RESOLUTION", value); }
		}

		public long LAYER
		{
			get { return GetValue<long> ("LAYER"); }
			set { SetValue ("LAYER", value); }
		}

		public long LEFT_REZOLUTION
		{
			get { return GetValue<long> ("LEFT_REZOLUTION"); }
			set { SetValue ("LEFT_REZOLUTION", value); }
		}

		public string NOTE
		{
			get { return GetValue<string> ("NOTE"); }
			set { SetValue ("NOTE", value); }
		}

		public long NOTIFY_AUTHOR
		{
			get { return GetValue<long> ("NOTIFY_AUTHOR"); }
			set { SetValue ("NOTIFY_AUTHOR", value); }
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

		public DateTime? RESOLUTION_DATE
		{
			get { return GetValue<DateTime?> ("RESOLUTION_DATE"); }
			set { SetValue ("RESOLUTION_DATE", value); }
		}

		public string RESOLUTION_TEXT
		{
			get { return GetValue<string> ("RESOLUTION_TEXT"); }
			set { SetValue ("RESOLUTION_TEXT", value); }
		}

		public long? RESPRJ_STATUS
		{
			get { return GetValue<long?> ("RESPRJ_STATUS"); }
			set { SetValue ("RESPRJ_STATUS", value); }
		}

		public string RESUME
		{
			get { return GetValue<string> ("RESUME"); }
			set { SetValue ("RESUME", value); }
		}

		public DateTime? SEND_DATE
		{
			get { return GetValue<DateTime?> ("SEND_DATE"); }
			set { SetValue ("SEND_DATE", value); }
		}

		public string SUMMARY
		{
			get { return GetValue<string> ("SUMMARY"); }
			set { SetValue ("SUMMARY", value); }
		}

		public long? WEIGHT
		{
			get { return GetValue<long?> ("WEIGHT"); }
			set { SetValue ("WEIGHT", value); }
		}




		/// <summary>
		/// Each list property forwards its own backing field by reference, so whatever the helpers
		/// store there is what later gets return.
		/// </summary>
		public BaseEntityList<REF_FILE> REF_FILE_List
		{
			get { return GetEntityList (ref _refFileList); }
			set { SetEntityList (ref _refFileList, value); }
		}

		public BaseEntityList<REPEAT_RES> REPEAT_RES_List
		{
			get { return GetEntityList (ref _repeatResList); }
			set { SetEntityList (ref _repeatResList, value); }
		}

		/// <summary>
		/// Its name matches the second argument of REPLY's EntityApiName attribute, and REPLY marks
		/// ISN_RESOLUTION as its parent identifier, the same key this class exposes read-only
		/// above.
		/// </summary>
		public BaseEntityList<REPLY> REPLY_List
		{
			get { return GetEntityList (ref _replyList); }
			set { SetEntityList (ref _replyList, value); }
		}

		/// <summary>
		/// Its name matches the second argument of RESOLUTION_CARD's EntityApiName attribute; that
		/// class holds ISN_RESOLUTION as an ordinary settable property.
		/// </summary>
		public BaseEntityList<RESOLUTION_CARD> RESOLUTION_CARD_List
		{
			get { return GetEntityList (ref _resolutionCardList); }
			set { SetEntityList (ref _resolutionCardList, value); }
		}




		/// <summary>
		/// The insert and update stamps have no setters, so they are only read from the wrapped
		/// entity.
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
