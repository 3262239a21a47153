/*
 * Wraps one BaseEntity as a small record, keyed by ISN_LCLASSIF, that holds one numeric level,
 * with reads and writes going through the base class's GetValue and SetValue.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("USERSECUR", "USERSECUR_List")]
    public sealed class USERSECUR : BaseApiEntity
    {
        public USERSECUR() : this(new BaseEntity())
        {
        }

        public USERSECUR(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// The key has only a getter; SECURLEVEL is the only field that can be written.
        /// </summary>
        [EntityIdentifier(isKey: true)]
        public long ISN_LCLASSIF
        {
            get
            {
                return GetValue<long>(this);
            }
        }

        public long SECURLEVEL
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
