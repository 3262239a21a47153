/*
 * Wraps one BaseEntity as a small record pairing a user key with ISN_ORG_TYPE. Reads and writes go
 * through the base class's GetValue and SetValue.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("USER_EDIT_ORG_TYPE", "USER_EDIT_ORG_TYPE_List")]
    public sealed class USER_EDIT_ORG_TYPE : BaseApiEntity
    {
        public USER_EDIT_ORG_TYPE() : this(new BaseEntity())
        {
        }

        public USER_EDIT_ORG_TYPE(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// This type is keyed by ISN_USER, not ISN_LCLASSIF. The key has only a getter.
        /// </summary>
        [EntityIdentifier(isKey: true)]
        public long ISN_USER
        {
            get
            {
                return GetValue<long>(this);
            }
        }

        public long ISN_ORG_TYPE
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

    }
}
