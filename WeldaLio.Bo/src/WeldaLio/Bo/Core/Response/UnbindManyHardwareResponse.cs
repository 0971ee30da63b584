/*
 * Returns unbind outcomes as an array of UnbindHardwareResult. The message-and-code constructor
 * wraps that pair into a one-element array and also keeps the message on the response itself, so
 * both levels carry it.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response {
    // unbind response

    public class UnbindManyHardwareResponse : ResponseBase {
        public UnbindManyHardwareResponse() {
        }

        public UnbindManyHardwareResponse(string message, UnbindHardwareResult[] unbindResults) {
            Message = message;
            UnbindResults = unbindResults;
        }

        public UnbindManyHardwareResponse(string message, UnbindHardwareResponseCode responseCode) {
            Message = message;
            UnbindResults = new UnbindHardwareResult[] {new UnbindHardwareResult(message, responseCode)};
        }

        public UnbindHardwareResult[] UnbindResults { get; set; }
    }
}
