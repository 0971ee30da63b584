/*
 * Registration result carrying a message and code plus an encrypted key, binding keys, an array of
 * assigned platform bindings, license info and order info. The message-and-code constructor sets
 * only those two, so every payload property stays null until assigned.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response {
    // registration response

    public class RegistrationResponse : ResponseBase {
        public RegistrationResponse() {}

        public RegistrationResponse(string message, RegistrationResponseCode responseCode) {
            Message = message;
            ResponseCode = responseCode;
        }


        public RegistrationResponseCode ResponseCode { get; set; }
        public EncryptedSymmetricKey AesEncryptedKey { get; set; }
        public PlatformBindingKeys PlatformBindingKeys { get; set; }
        public PlatformBindings[] AssignedPlatformsBindings { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
        public OrderInfo OrderInfo { get; set; }
    }
}
