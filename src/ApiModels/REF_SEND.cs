/*
 * Exposes one REF_SEND record as a typed C# object over a BaseEntity. Each property reads or
 * writes a value through the inherited GetValue and SetValue, keyed by its own name, so the class
 * holds no separate state. Properties with setters can be changed by callers. ISN_REF_SEND,
 * ISN_REF_DOC and KIND_DOC have getters only. The EntityApiName attribute pairs the class with the
 * names "REF_SEND" and "REF_SEND_List".
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using Attributes;
    using Models;
    using System;

    [EntityApiName("REF_SEND", "REF_SEND_List")]
    public sealed class REF_SEND : BaseApiEntity
    {
        /// <summary>
        /// Chains to the wrapping constructor with a newly created BaseEntity, so an object built
        /// this way has its own backing entity.
        /// </summary>
        public REF_SEND() : this(new BaseEntity())
        {
        }

        /// <summary>
        /// Wraps a BaseEntity supplied by the caller by handing it to the base class constructor.
        /// </summary>
        public REF_SEND(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// Marked as the identifier with isEditable: false and given no setter, so this class
        /// offers no way to assign it. Its key is the text "ISN_REF_SEND" produced by nameof.
        /// </summary>
        [EntityIdentifier(isEditable: false)]
        public long ISN_REF_SEND => GetValue<long>(nameof(ISN_REF_SEND));

        /// <summary>
        /// Typed as a non-nullable long, as ISN_REESTR is, so the getter asks GetValue for a long
        /// rather than a long? and null cannot be assigned.
        /// </summary>
        public long ANSWER
        {
            get => GetValue<long>(nameof(ANSWER));
            set => SetValue(nameof(ANSWER), value);
        }

        /// <summary>
        /// Every accessor passes nameof of its own property as the key, so renaming a property also
        /// renames the key it reads and writes. Keep property names in step with the field names
        /// the entity holds.
        /// </summary>
        public string BLANK_NUM
        {
            get => GetValue<string>(nameof(BLANK_NUM));
            set => SetValue(nameof(BLANK_NUM), value);
        }

        public string CONSISTS
        {
            get => GetValue<string>(nameof(CONSISTS));
            set => SetValue(nameof(CONSISTS), value);
        }

        public string DUE_DEP
        {
            get => GetValue<string>(nameof(DUE_DEP));
            set => SetValue(nameof(DUE_DEP), value);
        }

        public string DUE_EXPEDITION
        {
            get => GetValue<string>(nameof(DUE_EXPEDITION));
            set => SetValue(nameof(DUE_EXPEDITION), value);
        }

        public string DUE_ORGANIZ
        {
            get => GetValue<string>(nameof(DUE_ORGANIZ));
            set => SetValue(nameof(DUE_ORGANIZ), value);
        }

        public string E_ADDRESS
        {
            get => GetValue<string>(nameof(E_ADDRESS));
            set => SetValue(nameof(E_ADDRESS), value);
        }

        /// <summary>
        /// Nullable Int64? fields such as this one accept null through the setter, unlike ANSWER
        /// and ISN_REESTR.
        /// </summary>
        public Int64? FLAG_ORIGINAL
        {
            get => GetValue<Int64?>(nameof(FLAG_ORIGINAL));
            set => SetValue(nameof(FLAG_ORIGINAL), value);
        }

        public Int64? ISN_ADDRESS
        {
            get => GetValue<Int64?>(nameof(ISN_ADDRESS));
            set => SetValue(nameof(ISN_ADDRESS), value);
        }

        public Int64? ISN_CITIZEN
        {
            get => GetValue<Int64?>(nameof(ISN_CITIZEN));
            set => SetValue(nameof(ISN_CITIZEN), value);
        }

        public Int64? ISN_CONTACT
        {
            get => GetValue<Int64?>(nameof(ISN_CONTACT));
            set => SetValue(nameof(ISN_CONTACT), value);
        }

        public Int64? ISN_DELIVERY
        {
            get => GetValue<Int64?>(nameof(ISN_DELIVERY));
            set => SetValue(nameof(ISN_DELIVERY), value);
        }

        public long ISN_REESTR
        {
            get => GetValue<long>(nameof(ISN_REESTR));
            set => SetValue(nameof(ISN_REESTR), value);
        }

        /// <summary>
        /// Declared as long? while the getter asks for Int64?. In C# long is an alias of Int64, so
        /// both name the same type.
        /// </summary>
        public long? ISN_SENDUSER
        {
            get => GetValue<Int64?>(nameof(ISN_SENDUSER));
            set => SetValue(nameof(ISN_SENDUSER), value);
        }
        public string NOTE
        {
            get => GetValue<string>(nameof(NOTE));
            set => SetValue(nameof(NOTE), value);
        }
        public Int64? ORDERNUM
        {
            get => GetValue<Int64?>(nameof(ORDERNUM));
            set => SetValue(nameof(ORDERNUM), value);
        }
        /// <summary>
        /// Dates are read and written as DateTime?, so an unset date can be stored as null.
        /// </summary>
        public DateTime? REG_DATE
        {
            get => GetValue<DateTime?>(nameof(REG_DATE));
            set => SetValue(nameof(REG_DATE), value);
        }

        public string REG_N
        {
            get => GetValue<string>(nameof(REG_N));
            set => SetValue(nameof(REG_N), value);
        }
        public DateTime? SEND_DATE
        {
            get => GetValue<DateTime?>(nameof(SEND_DATE));
            set => SetValue(nameof(SEND_DATE), value);
        }

        public string SEND_PERSON
        {
            get => GetValue<string>(nameof(SEND_PERSON));
            set => SetValue(nameof(SEND_PERSON), value);
        }
        public Int64? SENDING_TYPE
        {
            get => GetValue<Int64?>(nameof(SENDING_TYPE));
            set => SetValue(nameof(SENDING_TYPE), value);
        }
        /// <summary>
        /// Marked with EntityParentIdentifier and exposed without a setter, like KIND_DOC below, so
        /// both values come only from the wrapped BaseEntity.
        /// </summary>
        [EntityParentIdentifier]
        public long ISN_REF_DOC => GetValue<long>(nameof(ISN_REF_DOC));
        public long KIND_DOC => GetValue<long>(nameof(KIND_DOC));
    }
}
