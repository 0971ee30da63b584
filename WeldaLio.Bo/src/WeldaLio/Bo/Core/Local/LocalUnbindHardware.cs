/*
 * Single-result form of a hardware unbind answer, with one response code and a Message. It is
 * marked Obsolete in favour of LocalUnbindManyHardware, which holds an array of
 * LocalUnbindHardwareResult entries.
 */
using System;

using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    /// Please use LocalUnbindManyHardware instead
    [Obsolete("Please use LocalUnbindManyHardware instead")]
    public class LocalUnbindHardware
    {

        public LocalUnbindHardware()
        {

        }
        private ClientDeregisterSoftwareResponseCode _ClientResponseCode;
        public ClientDeregisterSoftwareResponseCode ClientResponseCode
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

    }


}
