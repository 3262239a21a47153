/*
 * Presents one REF_SOISP record as typed properties over a BaseEntity. Each property is read or
 * written through the inherited GetValue and SetValue under a key equal to the property name. Six
 * properties have setters. The identifier, the parent reference ISN_DOC_OUT and the four insert
 * and update fields have getters only.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using Attributes;
    using Models;
    using System;

    [EntityApiName("REF_SOISP", "REF_SOISP_List")]
    public sealed class REF_SOISP : BaseApiEntity
    {
        /// <summary>
        /// Creates a new BaseEntity and passes it to the wrapping constructor, so each object made
        /// this way has its own backing entity.
        /// </summary>
        public REF_SOISP() : this(new BaseEntity())
        {
        }

        public REF_SOISP(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// No setter and isEditable: false on the identifier attribute, so the value can only come
        /// from the wrapped entity.
        /// </summary>
        [EntityIdentifier(isEditable: false)]
        public long ISN_REF_SOISP => GetValue<long>(nameof(ISN_REF_SOISP));

        public string DUE_ORGANIZ
        {
            get => GetValue<string>(nameof(DUE_ORGANIZ));
            set => SetValue(nameof(DUE_ORGANIZ), value);
        }

        /// <summary>
        /// Nullable Int64?, so callers can clear the value by assigning null.
        /// </summary>
        public Int64? ISN_CONTACT
        {
            get => GetValue<Int64?>(nameof(ISN_CONTACT));
            set => SetValue(nameof(ISN_CONTACT), value);
        }

        public Int64? ORDERNUM
        {
            get => GetValue<Int64?>(nameof(ORDERNUM));
            set => SetValue(nameof(ORDERNUM), value);
        }

        public DateTime? SOISP_DATE
        {
            get => GetValue<DateTime?>(nameof(SOISP_DATE));
            set => SetValue(nameof(SOISP_DATE), value);
        }

        public string SOISP_NUM
        {
            get => GetValue<string>(nameof(SOISP_NUM));
            set => SetValue(nameof(SOISP_NUM), value);
        }

        public string SOISP_PERSON
        {
            get => GetValue<string>(nameof(SOISP_PERSON));
            set => SetValue(nameof(SOISP_PERSON), value);
        }
        /// <summary>
        /// Marked as the parent identifier and has no setter, so this class cannot move a record to
        /// another parent. The four audit properties below are likewise getter-only.
        /// </summary>
        [EntityParentIdentifier]
        public long ISN_DOC_OUT => GetValue<long>(nameof(ISN_DOC_OUT));

        /// <summary>
        /// Дата ввода записи
        /// </summary>
        public DateTime? INS_DATE => GetValue<DateTime?>(nameof(INS_DATE));
        /// <summary>
        /// Код ввода записи
        /// </summary>
        public Int64? INS_WHO => GetValue<Int64?>(nameof(INS_WHO));
        /// <summary>
        /// Дата изменения записи
        /// </summary>
        public DateTime? UPD_DATE => GetValue<DateTime?>(nameof(UPD_DATE));
        /// <summary>
        /// Код изменения записи
        /// </summary>
        public Int64? UPD_WHO => GetValue<Int64?>(nameof(UPD_WHO));
    }
}
