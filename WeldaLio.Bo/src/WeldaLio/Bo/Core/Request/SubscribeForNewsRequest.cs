/*
 * Adds an email address and platform bindings to the RSA public key inherited from the base
 * request.
 */
namespace WeldaLio.Bo.Core.Request {
    // news subscribe request

    public class SubscribeForNewsRequest : RequestBase {
        public SubscribeForNewsRequest() {}

        public string Email { get; set; }
        public PlatformBindings PlatformBindings { get; set; }
    }
}
