/*
 * Wraps one BaseEntity as the top-level user record, which carries scalar fields and fourteen
 * child collections. Scalar properties read through GetValue and write through SetValue on the
 * base class, so the class keeps no fields for them. Each collection has a private field that
 * starts as null and is passed by ref to GetEntityList and SetEntityList, which lets those helpers
 * store a list into it on read and replace it on write. Some children, such as USERCARD, hold
 * collections of their own, so the lists form a tree with this record at its root.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Only the entity name is given here, whereas every child type in these files also names a
    /// list.
    /// </summary>
    [EntityApiName("USER_CL")]
    public sealed class USER_CL : BaseApiEntity
    {
        /// <summary>
        /// Wraps a newly created BaseEntity, so a user built this way starts from its own
        /// underlying entity.
        /// </summary>
        public USER_CL() : this(new BaseEntity())
        {
        }

        public USER_CL(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        public string AV_SYSTEMS
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string CLASSIF_NAME
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        /// <summary>
        /// DELETED and PROTECTED are typed long rather than bool, so they carry whatever number the
        /// wrapped entity holds.
        /// </summary>
        public long DELETED
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string DELO_RIGHTS
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string DUE_DEP
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        /// <summary>
        /// Unlike the child types, this identifier is marked without isKey: true. It has only a
        /// getter, so it cannot be set through this type.
        /// </summary>
        [EntityIdentifier]
        public long ISN_LCLASSIF
        {
            get
            {
                return GetValue<long>(this);
            }
        }

        public long LOGIN_ATTEMPTS
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string NOTE
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string ORACLE_ID
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public long PROTECTED
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string SURNAME_PATRON
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string TECH_DUE_DEP
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        /// <summary>
        /// Each collection field below follows one pattern: a null-initialised cache passed by ref
        /// so the base helpers can fill or replace it.
        /// </summary>
        private BaseEntityList<NTFY_USER_EMAIL> _ntfyUserEmailList;
        public BaseEntityList<NTFY_USER_EMAIL> NTFY_USER_EMAIL_List
        {
            get
            {
                return GetEntityList(this, ref _ntfyUserEmailList);
            }
            set
            {
                SetEntityList(this, ref _ntfyUserEmailList, value);
            }
        }

        private BaseEntityList<STTEXT_CONTROL> _sttextControlList;
        public BaseEntityList<STTEXT_CONTROL> STTEXT_CONTROL_List
        {
            get
            {
                return GetEntityList(this, ref _sttextControlList);
            }
            set
            {
                SetEntityList(this, ref _sttextControlList, value);
            }
        }

        private BaseEntityList<UFOLDER> _uFolderList;
        public BaseEntityList<UFOLDER> UFOLDER_List
        {
            get
            {
                return GetEntityList(this, ref _uFolderList);
            }
            set
            {
                SetEntityList(this, ref _uFolderList, value);
            }
        }

        /// <summary>
        /// Certificate records in this list are keyed by ISN_USER rather than ISN_LCLASSIF.
        /// </summary>
        private BaseEntityList<USER_CERTIFICATE> _userCertificateList;
        public BaseEntityList<USER_CERTIFICATE> USER_CERTIFICATE_List
        {
            get
            {
                return GetEntityList(this, ref _userCertificateList);
            }
            set
            {
                SetEntityList(this, ref _userCertificateList, value);
            }
        }

        private BaseEntityList<USER_DOCGROUP_ACCESS> _userDocgroupAccessList;
        public BaseEntityList<USER_DOCGROUP_ACCESS> USER_DOCGROUP_ACCESS_List
        {
            get
            {
                return GetEntityList(this, ref _userDocgroupAccessList);
            }
            set
            {
                SetEntityList(this, ref _userDocgroupAccessList, value);
            }
        }

        /// <summary>
        /// These records are keyed by ISN_USER and carry one writable field, ISN_ORG_TYPE.
        /// </summary>
        private BaseEntityList<USER_EDIT_ORG_TYPE> _userEditOrgTypeList;
        public BaseEntityList<USER_EDIT_ORG_TYPE> USER_EDIT_ORG_TYPE_List
        {
            get
            {
                return GetEntityList(this, ref _userEditOrgTypeList);
            }
            set
            {
                SetEntityList(this, ref _userEditOrgTypeList, value);
            }
        }

        private BaseEntityList<USER_ORGANIZ> _userOrganizList;
        public BaseEntityList<USER_ORGANIZ> USER_ORGANIZ_List
        {
            get
            {
                return GetEntityList(this, ref _userOrganizList);
            }
            set
            {
                SetEntityList(this, ref _userOrganizList, value);
            }
        }

        private BaseEntityList<USER_PARMS> _userParmsList;
        public BaseEntityList<USER_PARMS> USER_PARMS_List
        {
            get
            {
                return GetEntityList(this, ref _userParmsList);
            }
            set
            {
                SetEntityList(this, ref _userParmsList, value);
            }
        }

        private BaseEntityList<USER_REQUEST> _userRequestList;
        public BaseEntityList<USER_REQUEST> USER_REQUEST_List
        {
            get
            {
                return GetEntityList(this, ref _userRequestList);
            }
            set
            {
                SetEntityList(this, ref _userRequestList, value);
            }
        }

        private BaseEntityList<USER_RIGHT_DOCGROUP> _userRightDocgroupList;
        public BaseEntityList<USER_RIGHT_DOCGROUP> USER_RIGHT_DOCGROUP_List
        {
            get
            {
                return GetEntityList(this, ref _userRightDocgroupList);
            }
            set
            {
                SetEntityList(this, ref _userRightDocgroupList, value);
            }
        }

        private BaseEntityList<USER_TECH> _userTechList;
        public BaseEntityList<USER_TECH> USER_TECH_List
        {
            get
            {
                return GetEntityList(this, ref _userTechList);
            }
            set
            {
                SetEntityList(this, ref _userTechList, value);
            }
        }

        private BaseEntityList<USER_VIEW> _userViewList;
        public BaseEntityList<USER_VIEW> USER_VIEW_List
        {
            get
            {
                return GetEntityList(this, ref _userViewList);
            }
            set
            {
                SetEntityList(this, ref _userViewList, value);
            }
        }

        /// <summary>
        /// Cards in this list hold their own USER_CABINET_List and USER_CARD_DOCGROUP_List, so
        /// reading through here can reach a second level of collections.
        /// </summary>
        private BaseEntityList<USERCARD> _userCardList;
        public BaseEntityList<USERCARD> USERCARD_List
        {
            get
            {
                return GetEntityList(this, ref _userCardList);
            }
            set
            {
                SetEntityList(this, ref _userCardList, value);
            }
        }

        /// <summary>
        /// Each property name matches the list name declared on its element type's attribute;
        /// USERDEP declares USERDEP_List.
        /// </summary>
        private BaseEntityList<USERDEP> _userDepList;
        public BaseEntityList<USERDEP> USERDEP_List
        {
            get
            {
                return GetEntityList(this, ref _userDepList);
            }
            set
            {
                SetEntityList(this, ref _userDepList, value);
            }
        }

        /// <summary>
        /// USERSECUR records carry one writable field besides their read-only key.
        /// </summary>
        private BaseEntityList<USERSECUR> _userSecurList;
        public BaseEntityList<USERSECUR> USERSECUR_List
        {
            get
            {
                return GetEntityList(this, ref _userSecurList);
            }
            set
            {
                SetEntityList(this, ref _userSecurList, value);
            }
        }

    }
}
