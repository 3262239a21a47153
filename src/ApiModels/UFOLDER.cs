/*
 * Typed view of a UFOLDER record that delegates to GetValue and SetValue on the wrapped
 * BaseEntity. The identifier ISN_USER and both dates are read-only.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using BIT.DELO.RestApiManager.Attributes;
    using BIT.DELO.RestApiManager.Models;

    using System;

    [EntityApiName("UFOLDER", Path = "UFOLDER_List")]
    public sealed class UFOLDER : BaseApiEntity
    {
        public UFOLDER() : this(new BaseEntity()) { }
        public UFOLDER(BaseEntity baseEntity) : base(baseEntity) { }

        /// <summary>
        /// Settable and without the identifier attribute, which is on ISN_USER instead.
        /// </summary>
        public long ISN_REF_UFOLDER { get => GetValue<long>(); set => SetValue(value); }

        [EntityIdentifier(true)]
        public long ISN_USER => GetValue<long>();
        public long FOLDER_KIND { get => GetValue<long>(); set => SetValue(value); }
        public string FOLDER_NAME { get => GetValue<string>(); set => SetValue(value); }
        public DateTime? CREATE_DATE => GetValue<DateTime?>();
        /// <summary>
        /// EDIT_DATE is a non-nullable DateTime, whereas CREATE_DATE above is nullable.
        /// </summary>
        public DateTime EDIT_DATE => GetValue<DateTime>();
    }
}
