/*
 * Maps a DOC_WHO record onto typed properties, each reading or writing its value by name through
 * the inherited GetValue and SetValue. It is the item type of DOC_RC's DOC_WHO_List, and apart
 * from DUE_PERSON and ORDERNUM every property is get-only.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("DOC_WHO", "DOC_WHO_List")]
    public sealed class DOC_WHO : BaseApiEntity
    {
        public DOC_WHO(): this(new BaseEntity())
        {
        }
        
        public DOC_WHO(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        [EntityIdentifier]
        public long ISN_DOC_WHO
        {
            get { return GetValue<long>(nameof(ISN_DOC_WHO)); }
        }
        public string DUE_PERSON
        {
            get { return GetValue<string>(nameof(DUE_PERSON)); }
            set { SetValue(nameof(DUE_PERSON), value); }
        }
        public long ORDERNUM
        {
            get { return GetValue<long>(nameof(ORDERNUM)); }
            set { SetValue(nameof(ORDERNUM), value); }
        }

        /// <summary>
        /// ISN_DOC has the same name and long type as DOC_RC's identifier and has no setter, so it
        /// cannot be changed through this class.
        /// </summary>
        [EntityParentIdentifier]
        public long ISN_DOC
        {
            get { return GetValue<long>(nameof(ISN_DOC)); }
        }
        public long KIND_DOC
        {
            get { return GetValue<long>(nameof(KIND_DOC)); }
        }
        public DateTime? INS_DATE
        {
            get { return GetValue<DateTime?>(nameof(INS_DATE)); }
        }
        public long? INS_WHO
        {
            get { return GetValue<long?>(nameof(INS_WHO)); }
        }
        public DateTime? UPD_DATE
        {
            get { return GetValue<DateTime?>(nameof(UPD_DATE)); }
        }
        public long? UPD_WHO
        {
            get { return GetValue<long?>(nameof(UPD_WHO)); }
        }
    }
}
