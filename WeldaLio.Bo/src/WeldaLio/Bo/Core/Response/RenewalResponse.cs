/*
 * Renewal result with a response code and license info. The message-and-code constructor leaves
 * LicenseInfo null.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response {
    // renewal response

    public class RenewalResponse : ResponseBase {
        public RenewalResponse() {}

        public RenewalResponse(string message, RenewalResponseCode responseCode) {
            Message = message;
            ResponseCode = responseCode;
        }

        public RenewalResponseCode ResponseCode { get; set; }

        public LicenseInfo LicenseInfo { get; set; }
    }
}
