/*
 * Groups CUSTOM_STORAGE records under one VALUE_ID and exposes them as a list property. The list
 * object lives in a private field that is managed by base-class helpers.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Interfaces;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("CUSTOM_STORAGE_ID")]
    public class CUSTOM_STORAGE_ID : BaseApiEntity
    {
        /// <summary>
        /// This field is passed by ref to GetEntityList and SetEntityList, which lets those helpers
        /// assign to it directly.
        /// </summary>
        private BaseEntityList<CUSTOM_STORAGE> _customStorageList;

        public CUSTOM_STORAGE_ID() : this(new BaseEntity()) { }

        public CUSTOM_STORAGE_ID(BaseEntity baseEntity) : base(baseEntity) { }

        [EntityIdentifier(false)]
        public string VALUE_ID { get { return GetValue<string>(); } set { SetValue(value); } }

        public BaseEntityList<CUSTOM_STORAGE> CUSTOM_STORAGE_List { get { return GetEntityList(ref _customStorageList); } set { SetEntityList(ref _customStorageList, value); } }
    }
}
