/*
 * Wraps one BaseEntity as a cabinet record, which USERCARD holds in its USER_CABINET_List. The
 * read-only key and all eight writable properties delegate to GetValue and SetValue on the base
 * class, so this class keeps no fields for them. Only ORDER_WORK is read as a nullable long; every
 * other number comes back as a plain long.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("USER_CABINET", "USER_CABINET_List")]
    public sealed class USER_CABINET : BaseApiEntity
    {
        /// <summary>
        /// Wraps a newly created BaseEntity, so the record does not share an entity with any
        /// existing wrapper.
        /// </summary>
        public USER_CABINET() : this(new BaseEntity())
        {
        }

        public USER_CABINET(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// The key has only a getter; ISN_CABINET, the next property, has both a getter and a
        /// setter.
        /// </summary>
        [EntityIdentifier(isKey: true)]
        public long ISN_LCLASSIF
        {
            get
            {
                return GetValue<long>(this);
            }
        }

        public long ISN_CABINET
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string DEPARTMENT_DUE
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public string FOLDERS_AVAILABLE
        {
            get
            {
                return GetValue<string>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        /// <summary>
        /// These flag-like fields are typed long rather than bool, so they carry whatever number
        /// the wrapped entity holds.
        /// </summary>
        public long HIDE_INACCESSIBLE
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public long HIDE_INACCESSIBLE_PRJ
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public long HOME_CABINET
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        public long IS_ASSISTANT
        {
            get
            {
                return GetValue<long>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

        /// <summary>
        /// ORDER_WORK is the only nullable field here, so it is the only one that can come back
        /// with no value.
        /// </summary>
        public long? ORDER_WORK
        {
            get
            {
                return GetValue<long?>(this);
            }
            set
            {
                SetValue(this, value);
            }
        }

    }
}
