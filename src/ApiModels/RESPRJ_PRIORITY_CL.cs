/*
 * Presents a RESPRJ_PRIORITY_CL record as typed properties over the BaseEntity it wraps. Each
 * getter calls GetValue and each setter calls SetValue from BaseApiEntity. ISN_LCLASSIF and the
 * four insert and update audit fields have getters only, so they can be read but not assigned
 * through this class.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    using System;

    [EntityApiName("RESPRJ_PRIORITY_CL")]
    public sealed class RESPRJ_PRIORITY_CL : BaseApiEntity
    {
        /// <summary>
        /// Builds an empty BaseEntity and passes it to the other constructor, so both constructors
        /// end up wrapping an entity.
        /// </summary>
        public RESPRJ_PRIORITY_CL() : this(new BaseEntity()) { }
        public RESPRJ_PRIORITY_CL(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// The identifier attribute is given false here, and the property has no setter.
        /// </summary>
        [EntityIdentifier(false)]
        public long ISN_LCLASSIF => GetValue<long>();
        public long? WEIGHT { get => GetValue<long?>(); set => SetValue(value); }
        public string CLASSIF_NAME { get => GetValue<string>(); set => SetValue(value); }
        public long PROTECTED { get => GetValue<long>(); set => SetValue(value); }
        public long DELETED { get => GetValue<long>(); set => SetValue(value); }
        public string NOTE { get => GetValue<string>(); set => SetValue(value); }
        public DateTime? INS_DATE => GetValue<DateTime?>();
        public long? INS_WHO => GetValue<long?>();
        public DateTime? UPD_DATE => GetValue<DateTime?>();
        public long? UPD_WHO => GetValue<long?>();
    }
}
