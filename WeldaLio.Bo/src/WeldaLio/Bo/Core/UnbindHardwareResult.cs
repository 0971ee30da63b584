/*
 * One unbind outcome, pairing a message with an UnbindHardwareResponseCode.
 * UnbindManyHardwareResponse holds these in an array.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core {
    public class UnbindHardwareResult {
        public UnbindHardwareResult() {
        }

        public UnbindHardwareResult(string message, UnbindHardwareResponseCode responseCode) {
            Message = message;
            ResponseCode = responseCode;
        }

        public string Message { get; set; }
        public UnbindHardwareResponseCode ResponseCode { get; set; }
    }
}
