/*
 * Presents one file-constraint record as typed properties. Its identifier DUE and the ISN_DOCGROUP
 * field are get-only, while the other properties can be set.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("DG_FILE_CONSTRAINT", "DG_FILE_CONSTRAINT_List")]
    public sealed class DG_FILE_CONSTRAINT : BaseApiEntity
    {
        /// <summary>
        /// Calls the base class's parameterless constructor rather than passing in a new
        /// BaseEntity.
        /// </summary>
        public DG_FILE_CONSTRAINT() { }

        public DG_FILE_CONSTRAINT(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// The identifier attribute is given true here, unlike the false used by the other models.
        /// DUE also has no setter.
        /// </summary>
        [EntityIdentifier(true)]
        public string DUE { get { return GetValue<string>(); } }

        public string CATEGORY { get { return GetValue<string>(); } set { SetValue(value); } }

        public string EXTENSIONS { get { return GetValue<string>(); } set { SetValue(value); } }

        public long? MAX_SIZE { get { return GetValue<long?>(); } set { SetValue(value); } }

        public long ONE_FILE { get { return GetValue<long>(); } set { SetValue(value); } }

        public long ISN_DOCGROUP { get { return GetValue<long>(); } }
    }
}
