/*
 * Wraps one BaseEntity as an access record, keyed by ISN_LCLASSIF, with one string field and one
 * numeric field. Both go through the base class's GetValue and SetValue, and USER_CL lists these
 * records through USER_DOCGROUP_ACCESS_List.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("USER_DOCGROUP_ACCESS", "USER_DOCGROUP_ACCESS_List")]
    public sealed class USER_DOCGROUP_ACCESS : BaseApiEntity
    {
        public USER_DOCGROUP_ACCESS() : this(new BaseEntity())
        {
        }

        public USER_DOCGROUP_ACCESS(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// The key has only a getter, so it cannot be assigned through this type.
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

        /// <summary>
        /// ALLOWED is read as a plain long here, not as long?.
        /// </summary>
        public long ALLOWED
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
