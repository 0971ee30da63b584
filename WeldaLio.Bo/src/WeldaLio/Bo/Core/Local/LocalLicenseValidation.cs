/*
 * Result of a license validation: a response code, a Message, a Date and the LicenseInfo. Every
 * property is a plain field wrapper, so Date stays DateTime.MinValue and LicenseInfo stays null
 * unless the producer fills them.
 */
using System;

using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalLicenseValidation
    {
        public LocalLicenseValidation()
        {

        }

        private ClientLicenseValidationResponseCode _ClientResponseCode;
        public ClientLicenseValidationResponseCode ClientResponseCode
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
    }
}
