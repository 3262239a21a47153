/*
 * Presents one REMINDER record as typed properties over a BaseEntity, each read or written through
 * the inherited GetValue and SetValue with the property name as key. ISN_REPLY, READ_DATE,
 * READ_WHO and REMINDER_TEXT have setters. The identifier and the two insert fields are read-only,
 * and those insert fields are non-nullable here.
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using Attributes;
    using Models;
    using System;

    [EntityApiName("REMINDER", "REMINDER_List")]
    public sealed class REMINDER : BaseApiEntity
    {
        public REMINDER() : this(new BaseEntity())
        {
        }

        /// <summary>
        /// Wraps a caller-supplied BaseEntity; the parameterless constructor above passes a new
        /// one.
        /// </summary>
        public REMINDER(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// The identifier has no setter and is marked isEditable: false.
        /// </summary>
        [EntityIdentifier(isEditable: false)]
        public long ISN_REMINDER => GetValue<long>(nameof(ISN_REMINDER));

        /// <summary>
        /// Номер
        /// </summary>
        public long ISN_REPLY
        {
            // A non-nullable long, so it is read with GetValue<long> and cannot be set to null.
            get => GetValue<long>(nameof(ISN_REPLY));
            set => SetValue(nameof(ISN_REPLY), value);
        }
        /// Дата чтения сообщения
        public DateTime? READ_DATE
        {
            // Both this and READ_WHO are nullable, so either can hold null.
            get => GetValue<DateTime?>(nameof(READ_DATE));
            set => SetValue(nameof(READ_DATE), value);
        }
        // Код читающего пользователя
        public Int64? READ_WHO
        {
            get => GetValue<Int64?>(nameof(READ_WHO));
            set => SetValue(nameof(READ_WHO), value);
        }
        /// Текст сообщения
        public string REMINDER_TEXT
        {
            get => GetValue<string>(nameof(REMINDER_TEXT));
            set => SetValue(nameof(REMINDER_TEXT), value);
        }
        /// <summary>
        /// Дата формирования
        /// </summary>
        public DateTime INS_DATE => GetValue<DateTime>(nameof(INS_DATE));
        /// Код пользователя,
        public long INS_WHO => GetValue<long>(nameof(INS_WHO));
    }
}
