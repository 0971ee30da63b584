/*
 * Result of an update check, holding a response code, a message, an array of ProductUpdateInfo
 * entries and NextAllowedCheckUtc. The array is null until set, so a result may carry null rather
 * than an empty array.
 */
using System;

using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalProductUpdates
    {
        public LocalProductUpdates()
        {

        }

        private ClientCheckUpdatesResponseCode _ClientResponseCode;
        public ClientCheckUpdatesResponseCode ClientResponseCode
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
        private ProductUpdateInfo[] _ProductUpdateInfos;
        public ProductUpdateInfo[] ProductUpdateInfos
        {
            get { return _ProductUpdateInfos; }
            set { _ProductUpdateInfos = value; }
        }
        /// <summary>
        /// The Utc suffix is only part of the name: the setter keeps whatever DateTimeKind it is
        /// given.
        /// </summary>
        private DateTime _NextAllowedCheckUtc;
        public DateTime NextAllowedCheckUtc
        {
            get { return _NextAllowedCheckUtc; }
            set { _NextAllowedCheckUtc = value; }
        }
    }
}
