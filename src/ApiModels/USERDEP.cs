/*
 * Wraps one BaseEntity as a typed record keyed by ISN_LCLASSIF, which USER_CL exposes as its
 * USERDEP_List collection. Every property reads through GetValue and writes through SetValue on
 * the base class, so this class holds no state of its own. Two of the numeric fields are read as
 * nullable and the rest as plain long.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Both the entity name and the list name follow the class; both strings must match the API as
    /// written.
    /// </summary>
    [EntityApiName("USERDEP", "USERDEP_List")]
    public sealed class USERDEP : BaseApiEntity
    {
        /// <summary>
        /// Wraps a newly created BaseEntity rather than one taken from an existing record.
        /// </summary>
        public USERDEP() : this(new BaseEntity())
        {
        }

        public USERDEP(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// The key has only a getter, so it cannot be set through this type.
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
        /// ALLOWED and WEIGHT are read as long?, so they can come back with no value, while
        /// FUNC_NUM and DEEP are read as plain long.
        /// </summary>
        public long? ALLOWED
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

        public long DEEP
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
