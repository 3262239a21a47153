/*
 * Wraps one BaseEntity as a certificate record with four string fields, which USER_CL exposes
 * through USER_CERTIFICATE_List. Each property reads through GetValue and writes through SetValue
 * on the base class.
 */
using BIT.DELO.RestApiManager.Attributes;
using BIT.DELO.RestApiManager.Models;

namespace BIT.DELO.RestApiManager.ApiModels
{
    [EntityApiName("USER_CERTIFICATE", "USER_CERTIFICATE_List")]
    public sealed class USER_CERTIFICATE : BaseApiEntity
    {
        public USER_CERTIFICATE() : this(new BaseEntity())
        {
        }

        public USER_CERTIFICATE(BaseEntity baseEntity) : base(baseEntity)
        {
        }

        /// <summary>
        /// This type is keyed by ISN_USER rather than the ISN_LCLASSIF that most sibling records
        /// use. The key has only a getter.
        /// </summary>
        [EntityIdentifier(isKey: true)]
        public long ISN_USER
        {
            get
            {
                return GetValue<long>(this);
            }
        }

        /// <summary>
        /// The four certificate fields are plain strings; this type reads and writes them as they
        /// are and does not parse or check them.
        /// </summary>
        public string ENC_CERT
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

        public string ENC_MAIL_CERT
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

        public string SIGN_CERT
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

        public string SIGN_MAIL_CERT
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

    }
}
