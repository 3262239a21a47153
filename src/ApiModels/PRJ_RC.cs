/*
 * Wraps one PRJ_RC record around a BaseEntity. Scalar properties read and write values through the
 * inherited GetValue and SetValue helpers. Eleven child collections are exposed as BaseEntityList
 * properties, and each one hands its backing field to GetEntityList or SetEntityList. Properties
 * without a setter, such as the identifier and the INS_ fields, can only be read through this
 * class. PRJ_REF_RUBRIC, PRJ_REF_SEND, PRJ_RETURN and PRJ_VERSION carry EntityApiName attributes
 * whose second argument matches the list property names declared here.
 */
using BIT.DELO.RestApiManager.Attributes;
using System;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Only the API name is given here, unlike the child item classes, which also pass the name of
    /// the list property on this class that holds them.
    /// </summary>
    [EntityApiName("PRJ_RC")]
    sealed public class PRJ_RC : BaseApiEntity
    {
		/// <summary>
		/// Backing storage for the list properties below. Each field is passed by ref so the base
		/// helpers can assign it, which rules out auto-properties or readonly fields here.
		/// </summary>
		private BaseEntityList<AR_PRJ_VALUE> _arPrjValueList;
		private BaseEntityList<PRJ_EXEC> _prjExecList;
		private BaseEntityList<PRJ_FORUM> _prjForumList;
		private BaseEntityList<PRJ_REF_RUBRIC> _prjRefRubricList;
		private BaseEntityList<PRJ_REF_SEND> _prjRefSendList;
		private BaseEntityList<PRJ_RETURN> _prjReturnList;
		private BaseEntityList<PRJ_VERSION> _prjVersionList;
		private BaseEntityList<PRJ_VISA_SIGN> _prjVisaSignList;
		private BaseEntityList<REF_FILE> _refFileList;
		private BaseEntityList<REF_LINK> _refLinkList;
		private BaseEntityList<SEV_REPORT> _sevReportList;


		/// <summary>
		/// Chains to the BaseEntity overload with a new BaseEntity, so a freshly created PRJ_RC
		/// always holds its values in an entity of its own.
		/// </summary>
		public PRJ_RC() : this(new BaseEntity()) {}
		public PRJ_RC(BaseEntity baseEntity) : base(baseEntity) {}

		/// <summary>
		/// Marked as the identifier with a false argument and given no setter, so the key can be
		/// read but not assigned through this class; PRJ_VERSION's ISN_PRJ uses the same attribute
		/// with true.
		/// </summary>
		[EntityIdentifier(false)]
		public long ISN_PRJ { get { return GetValue<long>(); } }

		public string ANNOTAT { get { return GetValue<string>(); } set { SetValue(value); } }

		public long? APPLY_EDS { get { return GetValue<long?>(); } set { SetValue(value); } }

		public long? APPLY_EXEC_EDS { get { return GetValue<long?>(); } set { SetValue(value); } }

		public long? APPLY2_EDS { get { return GetValue<long?>(); } set { SetValue(value); } }

		public long? AUTO_REG { get { return GetValue<long?>(); } set { SetValue(value); } }

		public string CONSISTS { get { return GetValue<string>(); } set { SetValue(value); } }

		/// <summary>
		/// Plain long properties such as this one cannot be assigned null, unlike the long?
		/// properties around them.
		/// </summary>
		public long CURRENT_FLAG { get { return GetValue<long>(); } set { SetValue(value); } }

		public long? DEL_AFTER_REG { get { return GetValue<long?>(); } set { SetValue(value); } }

		public string DUE_DOCGROUP { get { return GetValue<string>(); } set { SetValue(value); } }

		public long E_DOCUMENT { get { return GetValue<long>(); } set { SetValue(value); } }

		public long FILE_COUNT { get { return GetValue<long>(); } set { SetValue(value); } }

		public long FILE_COUNT_VISIBLE { get { return GetValue<long>(); } set { SetValue(value); } }

		public string FREE_NUM { get { return GetValue<string>(); } set { SetValue(value); } }

		public string FREE_NUM_SEARCH { get { return GetValue<string>(); } set { SetValue(value); } }

		public DateTime? INS_DATE { get { return GetValue<DateTime?>(); } }

		public long? INS_WHO { get { return GetValue<long?>(); } }

		public long? ISN_NOMENC { get { return GetValue<long?>(); } set { SetValue(value); } }

		public long ISN_PRJ_BATCH { get { return GetValue<long>(); } set { SetValue(value); } }

		public string NOTE { get { return GetValue<string>(); } set { SetValue(value); } }

		public long ORDER_NUM { get { return GetValue<long>(); } set { SetValue(value); } }

		public DateTime? PLAN_DATE { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

		public DateTime? PRJ_DATE { get { return GetValue<DateTime?>(); } set { SetValue(value); } }

		public long PRJ_STAGE { get { return GetValue<long>(); } set { SetValue(value); } }

		public long PRJ_VERSION { get { return GetValue<long>(); } set { SetValue(value); } }

		public long PRJ_YEAR { get { return GetValue<long>(); } set { SetValue(value); } }

		public long SECURLEVEL { get { return GetValue<long>(); } set { SetValue(value); } }

		public string SPECIMEN { get { return GetValue<string>(); } set { SetValue(value); } }




		/// <summary>
		/// Each list property passes its own backing field by ref, to GetEntityList on read and to
		/// SetEntityList on write. Pairing a property with the wrong field would make two
		/// properties share one list.
		/// </summary>
		public BaseEntityList<AR_PRJ_VALUE> AR_PRJ_VALUE_List { get { return GetEntityList(ref _arPrjValueList); } set { SetEntityList(ref _arPrjValueList, value); } }
		public BaseEntityList<PRJ_EXEC> PRJ_EXEC_List { get { return GetEntityList(ref _prjExecList); } set { SetEntityList(ref _prjExecList, value); } }
		public BaseEntityList<PRJ_FORUM> PRJ_FORUM_List { get { return GetEntityList(ref _prjForumList); } set { SetEntityList(ref _prjForumList, value); } }
		public BaseEntityList<PRJ_REF_RUBRIC> PRJ_REF_RUBRIC_List { get { return GetEntityList(ref _prjRefRubricList); } set { SetEntityList(ref _prjRefRubricList, value); } }
		public BaseEntityList<PRJ_REF_SEND> PRJ_REF_SEND_List { get { return GetEntityList(ref _prjRefSendList); } set { SetEntityList(ref _prjRefSendList, value); } }
		public BaseEntityList<PRJ_RETURN> PRJ_RETURN_List { get { return GetEntityList(ref _prjReturnList); } set { SetEntityList(ref _prjReturnList, value); } }
		public BaseEntityList<PRJ_VERSION> PRJ_VERSION_List { get { return GetEntityList(ref _prjVersionList); } set { SetEntityList(ref _prjVersionList, value); } }
		public BaseEntityList<PRJ_VISA_SIGN> PRJ_VISA_SIGN_List { get { return GetEntityList(ref _prjVisaSignList); } set { SetEntityList(ref _prjVisaSignList, value); } }
		public BaseEntityList<REF_FILE> REF_FILE_List { get { return GetEntityList(ref _refFileList); } set { SetEntityList(ref _refFileList, value); } }
		public BaseEntityList<REF_LINK> REF_LINK_List { get { return GetEntityList(ref _refLinkList); } set { SetEntityList(ref _refLinkList, value); } }
		public BaseEntityList<SEV_REPORT> SEV_REPORT_List { get { return GetEntityList(ref _sevReportList); } set { SetEntityList(ref _sevReportList, value); } }
	}
}
