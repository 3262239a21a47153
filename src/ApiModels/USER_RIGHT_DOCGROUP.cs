using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// Maps to USER_RIGHT_DOCGROUP and to the USER_RIGHT_DOCGROUP_List collection of the parent user.
    /// </summary>
    [EntityApiName("USER_RIGHT_DOCGROUP", "USER_RIGHT_DOCGROUP_List")]
    public sealed class USER_RIGHT_DOCGROUP : BaseApiEntity
    {
        public USER_RIGHT_DOCGROUP() : this(new BaseEntity())
        {
        }

        public USER_RIGHT_DOCGROUP(BaseEntity baseEntity) : base(baseEntity)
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
