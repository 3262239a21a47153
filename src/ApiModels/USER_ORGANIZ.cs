/*
 * Wraps one BaseEntity as a record, keyed by ISN_LCLASSIF, that USER_CL exposes through
 * USER_ORGANIZ_List. Its properties have the same shape as USERDEP's DUE, FUNC_NUM and WEIGHT, and
 * they are read and written through GetValue and SetValue.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("USER_ORGANIZ", "USER_ORGANIZ_List")]
    public sealed class USER_ORGANIZ : BaseApiEntity
    {
        public USER_ORGANIZ() : this(new BaseEntity())
        {
        }

        public USER_ORGANIZ(BaseEntity baseEntity) : base(baseEntity)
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
        /// WEIGHT is read as long?, so it can come back with no value, while FUNC_NUM is always a
        /// plain long.
        /// </summary>
        public long? WEIGHT
        {
            get
            {
                return GetValue<long?>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

    }
}
