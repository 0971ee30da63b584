/*
 * Result of the single-binding unbind, obsolete in favour of UnbindManyHardwareResponse. It holds
 * one response code, whereas the newer type holds an array of results.
 */
using System;
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response {
    // unbind response
    [Obsolete("Please use UnbindManyHardwareResponse instead")]
    public class UnbindHardwareResponse : ResponseBase {
        public UnbindHardwareResponse() {
        }

        public UnbindHardwareResponse(string message, UnbindHardwareResponseCode responseCode) {
            Message = message;
            ResponseCode = responseCode;
        }

        public UnbindHardwareResponseCode ResponseCode { get; set; }
    }
}
