/*
 * Base for the request types here; it holds only an RSA public key.
 */
namespace WeldaLio.Bo.Core.Request {
    public class RequestBase {
        public RequestBase() {}

        public RsaPublicKey ClientRsaPublicKey { get; set; }
    }
}
