/*
 * Maps one REF_VISA record onto typed properties backed by a BaseEntity. Each value is read and
 * written through the inherited GetValue and SetValue under the property's own name. DUE_PERSON,
 * NOTE, ORDERNUM and VISA_DATE can be set. The identifier, the parent link ISN_DOC_OUT and the
 * audit fields are read-only here.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using Attributes;
    using Models;
    using System;

    [EntityApiName("REF_VISA", "REF_VISA_List")]
    public sealed class REF_VISA : BaseApiEntity
    {
        /// <summary>
        /// Chains to the wrapping constructor with a newly created BaseEntity.
        /// </summary>
        public REF_VISA() : this(new BaseEntity())
        {
        }

        /// <summary>
        /// Wraps a BaseEntity supplied by the caller, handing it to the base class.
        /// </summary>
        public REF_VISA(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// The identifier is marked isEditable: false and exposed without a setter.
        /// </summary>
        [EntityIdentifier(isEditable: false)]
        public long ISN_REF_VISA => GetValue<long>(nameof(ISN_REF_VISA));

        /// <summary>
        /// Должность, Ф.И.О. визирующей стороны
        /// </summary>
        public string DUE_PERSON
        {
            get => GetValue<string>(nameof(DUE_PERSON));
            set => SetValue(nameof(DUE_PERSON), value);
        }

        ///Примечание
        public string NOTE
        {
            get => GetValue<string>(nameof(NOTE));
            set => SetValue(nameof(NOTE), value);
        }

        /// <summary>
        /// Nullable, unlike the long identifier and parent link, so code reading it must allow for
        /// null.
        /// </summary>
        public Int64? ORDERNUM
        {
            get => GetValue<Int64?>(nameof(ORDERNUM));
            set => SetValue(nameof(ORDERNUM), value);
        }

        /// <summary>
        /// Typed DateTime?, so an unset value is held as null.
        /// </summary>
        public DateTime? VISA_DATE
        {
            get => GetValue<DateTime?>(nameof(VISA_DATE));
            set => SetValue(nameof(VISA_DATE), value);
        }

        /// Ссылка на документ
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
