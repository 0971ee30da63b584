/*
 * Activation result with the inherited message, a response code, and payloads for an encrypted
 * symmetric key, platform binding keys and remaining trial data. The two-argument constructor
 * leaves every payload null.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response {
    // activation response

    public class ActivationResponse : ResponseBase {
        public ActivationResponse() {}

        public ActivationResponse(string message, ActivationResponseCode responseCode) {
            Message = message;
            ResponseCode = responseCode;
        }


        public ActivationResponseCode ResponseCode { get; set; }
        public EncryptedSymmetricKey AesEncryptedKey { get; set; }
        public PlatformBindingKeys PlatformBindingKeys { get; set; }
        public TrialInfoLeft TrialInfoLeft { get; set; }
    }
}
