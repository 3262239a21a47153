using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Maps to USER_PARMS and to the USER_PARMS_List collection of the parent user.
    /// </summary>
    [EntityApiName("USER_PARMS", "USER_PARMS_List")]
    public sealed class USER_PARMS : BaseApiEntity
    {
        public USER_PARMS() : this(new BaseEntity())
        {
        }

        public USER_PARMS(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// Key identifier: the key of the owning user.
        /// </summary>
        [EntityIdentifier(isKey: true)]
        public long ISN_LCLASSIF
        {
            get
            {
                return GetValue<long>(this);
            }
        }
    }
}
