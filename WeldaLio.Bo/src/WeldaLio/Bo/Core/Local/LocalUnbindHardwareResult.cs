/*
 * One unbind outcome: a Message plus a ClientDeregisterSoftwareResponseCode, stored in
 * auto-properties. The two-argument constructor fills both, while the empty constructor leaves
 * Message null.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalUnbindHardwareResult
    {
        public LocalUnbindHardwareResult()
        {
            
        }

        public LocalUnbindHardwareResult(string message, ClientDeregisterSoftwareResponseCode responseCode)
        {
            Message = message;
            ResponseCode = responseCode;
        }

        public string Message { get; set; }

        public ClientDeregisterSoftwareResponseCode ResponseCode { get; set; }
    }
}
