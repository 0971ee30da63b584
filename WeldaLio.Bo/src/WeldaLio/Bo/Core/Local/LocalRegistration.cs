/*
 * Result of a registration call, holding the response code, message and date, the registered
 * LicenseInfo and OrderInfo, renewal identifiers and platform binding data. It carries both
 * CurrentBindings, a single PlatformBindings, and AssignedPlatformsBindings, an array of them, so
 * one current entry is kept apart from the full assigned set. Everything is a plain field wrapper:
 * reference members start null and Date starts at DateTime.MinValue.
 */
using System;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalRegistration
    {
        public LocalRegistration()
        {

        }

        private ClientRegistrationResponseCode _ClientResponseCode;
        public ClientRegistrationResponseCode ClientResponseCode
        {
            get { return _ClientResponseCode; }
            set { _ClientResponseCode = value; }
        }

        private string _Message;
        public string Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private DateTime _Date;
        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        private LicenseInfo _LicenseInfo;
        public LicenseInfo LicenseInfo
        {
            get { return _LicenseInfo; }
            set { _LicenseInfo = value; }
        }

        private OrderInfo _OrderInfo;
        public OrderInfo OrderInfo
        {
            get { return _OrderInfo; }
            set { _OrderInfo = value; }
        }

        /// <summary>
        /// Null until set; readers must treat null and an empty array as separate states.
        /// </summary>
        private Guid[] _RenewalPublicIds;
        public Guid[] RenewalPublicIds
        {
            get { return _RenewalPublicIds; }
            set { _RenewalPublicIds = value; }
        }

        private PlatformBindings _CurrentBindings;
        public PlatformBindings CurrentBindings
        {
            get { return _CurrentBindings; }
            set { _CurrentBindings = value; }
        }

        /// <summary>
        /// These are the same key and binding-name members that LocalActivation has, here without
        /// XML attributes.
        /// </summary>
        private EncryptedSymmetricKey _AesEncryptedKey;
        public EncryptedSymmetricKey AesEncryptedKey
        {
            get { return _AesEncryptedKey; }
            set { _AesEncryptedKey = value; }
        }

        private PlatformBindingKeys _PlatformBindingKeys;
        public PlatformBindingKeys PlatformBindingKeys
        {
            get { return _PlatformBindingKeys; }
            set { _PlatformBindingKeys = value; }
        }

        private PlatformBindings[] _AssignedPlatformsBindings;
        public PlatformBindings[] AssignedPlatformsBindings
        {
            get { return _AssignedPlatformsBindings; }
            set { _AssignedPlatformsBindings = value; }
        }
    }
}
