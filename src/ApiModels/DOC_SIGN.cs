/*
 * Wraps a DOC_SIGN record in typed properties that read and write values by name through the
 * inherited GetValue and SetValue. It is the item type of DOC_RC's DOC_SIGN_List, and its ISN_DOC,
 * marked EntityParentIdentifier, has the same name as DOC_RC's identifier. The identifier,
 * ISN_DOC, KIND_DOC and the INS and UPD fields are get-only here.
 */
using System;
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    /// <summary>
    /// The second argument equals the name of the DOC_RC list property that holds these entities;
    /// renaming either side leaves them out of step.
    /// </summary>
    [EntityApiName("DOC_SIGN", "DOC_SIGN_List")]
    public sealed class DOC_SIGN : BaseApiEntity
    {
        public DOC_SIGN(): this(new BaseEntity())
        {
        }
        
        public DOC_SIGN(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        [EntityIdentifier]
        public long ISN_DOC_SIGN
        {
            get { return GetValue<long>(nameof(ISN_DOC_SIGN)); }
        }
        public string DUE_PERSON
        {
            get { return GetValue<string>(nameof(DUE_PERSON)); }
            set { SetValue(nameof(DUE_PERSON), value); }
        }
        public DateTime? SIGN_DATE
        {
            get { return GetValue<DateTime?>(nameof(SIGN_DATE)); }
            set { SetValue(nameof(SIGN_DATE), value); }
        }
        public long ORDERNUM
        {
            get { return GetValue<long>(nameof(ORDERNUM)); }
            set { SetValue(nameof(ORDERNUM), value); }
        }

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
