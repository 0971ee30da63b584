/*
 * Result of a renewal call: a response code, a message, the renewal's PublicId, a Date and the
 * LicenseInfo. All members are plain field wrappers, so unset reference members stay null.
 */
using System;
using System.Xml.Serialization;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalRenewal
    {
        public LocalRenewal()
        {
        }

        private ClientRenewalResponseCode _ClientResponseCode;
        public ClientRenewalResponseCode ClientResponseCode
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

        /// <summary>
        /// Guid is a value type, so this cannot be null; an unset PublicId reads as Guid.Empty,
        /// just as an unset Date reads as DateTime.MinValue.
        /// </summary>
        private Guid _PublicId;
        public Guid PublicId
        {
            get { return _PublicId; }
            set { _PublicId = value; }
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
    }
}
