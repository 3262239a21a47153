using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Maps to USER_REQUEST and to the USER_REQUEST_List collection of the parent user.
    /// </summary>
    [EntityApiName("USER_REQUEST", "USER_REQUEST_List")]
    public sealed class USER_REQUEST : BaseApiEntity
    {
        public USER_REQUEST() : this(new BaseEntity())
        {
        }

        public USER_REQUEST(BaseEntity baseEntity) : base(baseEntity)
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
