/*
 * Carries a license code and a renewal code alongside the base request's key.
 */
namespace WeldaLio.Bo.Core.Request {
    // renewal request

    public class RenewalRequest : RequestBase {
        public RenewalRequest() {}

        public string LicenseCode { get; set; }
        public string RenewalCode { get; set; }
    }
}
