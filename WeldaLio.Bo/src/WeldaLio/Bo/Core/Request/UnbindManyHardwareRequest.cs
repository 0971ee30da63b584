/*
 * Like the obsolete single-binding request, but carries an array of platform bindings under one
 * license code.
 */
namespace WeldaLio.Bo.Core.Request {
    // unbind request

    public class UnbindManyHardwareRequest : RequestBase {
        public UnbindManyHardwareRequest() {}

        public string LicenseCode { get; set; }
        public PlatformBindings[] PlatformsBindings { get; set; }
    }
}
