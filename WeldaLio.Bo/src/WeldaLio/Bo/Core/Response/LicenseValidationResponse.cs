/*
 * License validation result with the inherited message, a response code and license info. The
 * message-and-code constructor leaves LicenseInfo null.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response {
    public class LicenseValidationResponse : ResponseBase {
        public LicenseValidationResponse() {}

        public LicenseValidationResponse(string message, LicenseValidationResponseCode responseCode) {
            Message = message;
            ResponseCode = responseCode;
        }

        public LicenseValidationResponseCode ResponseCode { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
    }
}
