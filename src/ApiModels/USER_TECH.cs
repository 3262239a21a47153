using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Maps to USER_TECH and to the USER_TECH_List collection of the parent user.
    /// </summary>
    [EntityApiName("USER_TECH", "USER_TECH_List")]
    public sealed class USER_TECH : BaseApiEntity
    {
        public USER_TECH() : this(new BaseEntity())
        {
        }

        public USER_TECH(BaseEntity baseEntity) : base(baseEntity)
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
