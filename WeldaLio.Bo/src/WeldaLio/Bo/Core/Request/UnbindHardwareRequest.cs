/*
 * Pairs one license code with a single platform bindings object; marked obsolete in favour of
 * UnbindManyHardwareRequest, which takes an array.
 */
namespace WeldaLio.Bo.Core.Request {
    // unbind request

    [System.Obsolete("Please use UnbindManyHardwareRequest instead")]
    public class UnbindHardwareRequest : RequestBase {
        public UnbindHardwareRequest() {}

        public string LicenseCode { get; set; }
        public PlatformBindings PlatformBindings { get; set; }
    }
}
