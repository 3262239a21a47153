/*
 * Wraps one BaseEntity as a typed card record with scalar fields and two nested child collections.
 * The scalar properties keep no fields of their own: each getter and setter passes the object
 * itself to the base class's GetValue and SetValue. Each collection has a private field that
 * starts as null and is passed by ref to GetEntityList and SetEntityList, so those helpers can
 * store a list into it or replace it. USER_CL reaches these cards through its USERCARD_List
 * property.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// The second name, USERCARD_List, is spelled the same as the property USER_CL uses for its
    /// collection of these cards.
    /// </summary>
    [EntityApiName("USERCARD", "USERCARD_List")]
    public sealed class USERCARD : BaseApiEntity
    {
        /// <summary>
        /// Creates a new BaseEntity to wrap, so a card built this way shares its underlying entity
        /// with no existing wrapper.
        /// </summary>
        public USERCARD() : this(new BaseEntity())
        {
        }

        public USERCARD(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// The key has only a getter, so callers cannot assign it through this type; its value is
        /// read from the wrapped entity.
        /// </summary>
        [EntityIdentifier(isKey: true)]
        public long ISN_LCLASSIF
        {
            get
            {
                return GetValue<long>(this);
            }
        }

        public string DUE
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

        public string FUNCLIST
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

        public long HOME_CARD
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

        /// <summary>
        /// This field starts as null and is passed by ref, which lets GetEntityList assign it on
        /// read and SetEntityList replace it on write.
        /// </summary>
        private BaseEntityList<USER_CABINET> _userCabinetList;
        public BaseEntityList<USER_CABINET> USER_CABINET_List
        {
            get
            {
                return GetEntityList(this, ref _userCabinetList);
            }
            set
            {
                SetEntityList(this, ref _userCabinetList, value);
            }
        }

        private BaseEntityList<USER_CARD_DOCGROUP> _userCardDocgroupList;
        public BaseEntityList<USER_CARD_DOCGROUP> USER_CARD_DOCGROUP_List
        {
            get
            {
                return GetEntityList(this, ref _userCardDocgroupList);
            }
            set
            {
                SetEntityList(this, ref _userCardDocgroupList, value);  
            }
        }

    }
}
