/*
 * Maps one REPEAT_RES record onto typed properties backed by a BaseEntity. Each accessor hands its
 * own property name to the inherited GetValue or SetValue, so the object keeps no separate state.
 * Twelve properties can be set, while the identifier and the four audit fields have getters only.
 * The EntityApiName attribute links the class to "REPEAT_RES" and "REPEAT_RES_List".
 */
namespace BIT.DELO.RestApiManager.ApiModels
{
    using Attributes;
    using Models;
    using System;
    [EntityApiName("REPEAT_RES", "REPEAT_RES_List")]
    public sealed class REPEAT_RES : BaseApiEntity
    {
        /// <summary>
        /// Chains to the wrapping constructor with a newly created BaseEntity.
        /// </summary>
        public REPEAT_RES() : this(new BaseEntity())
        {
        }
        public REPEAT_RES(BaseEntity baseEntity) : base(baseEntity)
        {
        }
        /// <summary>
        /// The identifier is marked isEditable: false and has no setter.
        /// </summary>
        [EntityIdentifier(isEditable: false)]
        public long ISN_REPEAT_RES => GetValue<long>(nameof(ISN_REPEAT_RES));
        /// <summary>
        /// The three date properties, BASE_DATE, EXPIRE_DATE and REPEAT_DATE, are DateTime?, so
        /// each may be null.
        /// </summary>
        public DateTime? BASE_DATE
        {
            get => GetValue<DateTime?>(nameof(BASE_DATE));
            set => SetValue(nameof(BASE_DATE), value);
        }
        public Int64? DAY_NUMBER
        {
            get => GetValue<Int64?>(nameof(DAY_NUMBER));
            set => SetValue(nameof(DAY_NUMBER), value);
        }
        public DateTime? EXPIRE_DATE
        {
            get => GetValue<DateTime?>(nameof(EXPIRE_DATE));
            set => SetValue(nameof(EXPIRE_DATE), value);
        }
        /// <summary>
        /// INTERVAL_SUBTYPE and INTERVAL_TYPE are the only settable numeric fields here that are
        /// non-nullable, read as Int64 rather than Int64?.
        /// </summary>
        public Int64 INTERVAL_SUBTYPE
        {
            get => GetValue<Int64>(nameof(INTERVAL_SUBTYPE));
            set => SetValue(nameof(INTERVAL_SUBTYPE), value);
        }
        public Int64 INTERVAL_TYPE
        {
            get => GetValue<Int64>(nameof(INTERVAL_TYPE));
            set => SetValue(nameof(INTERVAL_TYPE), value);
        }
        public Int64? IS_WORKDAY
        {
            get => GetValue<Int64?>(nameof(IS_WORKDAY));
            set => SetValue(nameof(IS_WORKDAY), value);
        }
        public Int64? ISN_ACTIVE_RESOLUTION
        {
            get => GetValue<Int64?>(nameof(ISN_ACTIVE_RESOLUTION));
            set => SetValue(nameof(ISN_ACTIVE_RESOLUTION), value);
        }
        public Int64? MONTH_NUMBER
        {
            get => GetValue<Int64?>(nameof(MONTH_NUMBER));
            set => SetValue(nameof(MONTH_NUMBER), value);
        }
        public Int64? REPEAT_COUNT
        {
            get => GetValue<Int64?>(nameof(REPEAT_COUNT));
            set => SetValue(nameof(REPEAT_COUNT), value);
        }
        public DateTime? REPEAT_DATE
        {
            get => GetValue<DateTime?>(nameof(REPEAT_DATE));
            set => SetValue(nameof(REPEAT_DATE), value);
        }
        /// <summary>
        /// Kept as a string. This class passes the assigned value straight to SetValue without
        /// checking or parsing it.
        /// </summary>
        public string WEEK_DAYS
        {
            get => GetValue<string>(nameof(WEEK_DAYS));
            set => SetValue(nameof(WEEK_DAYS), value);
        }
        /// <summary>
        /// Declared as long? but read as Int64?. Since long is the C# alias of Int64, these are the
        /// same type.
        /// </summary>
        public long? WEEK_NUMBER
        {
            get => GetValue<Int64?>(nameof(WEEK_NUMBER));
            set => SetValue(nameof(WEEK_NUMBER), value);
        }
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
