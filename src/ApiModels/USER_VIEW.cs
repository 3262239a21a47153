using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Maps to USER_VIEW and to the USER_VIEW_List collection of the parent user.
    /// </summary>
    [EntityApiName("USER_VIEW", "USER_VIEW_List")]
    public sealed class USER_VIEW : BaseApiEntity
    {
        public USER_VIEW() : this(new BaseEntity())
        {
        }

        public USER_VIEW(BaseEntity baseEntity) : base(baseEntity)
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
