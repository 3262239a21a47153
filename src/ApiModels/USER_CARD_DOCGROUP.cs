/*
 * Wraps one BaseEntity as a record, keyed by ISN_LCLASSIF, that USERCARD holds in its
 * USER_CARD_DOCGROUP_List. It has two string fields and two plain long fields, all read and
 * written through the base class's GetValue and SetValue.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("USER_CARD_DOCGROUP", "USER_CARD_DOCGROUP_List")]
    public sealed class USER_CARD_DOCGROUP : BaseApiEntity
    {
        public USER_CARD_DOCGROUP() : this(new BaseEntity())
        {
        }

        public USER_CARD_DOCGROUP(BaseEntity baseEntity) : base(baseEntity)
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

        public string DUE_CARD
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

        public long FUNC_NUM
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
        /// ALLOWED is a plain long here, while USERDEP reads its ALLOWED as long?, so this one
        /// cannot come back without a value.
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
