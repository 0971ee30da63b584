/*
 * Request that adds both a LicenseCode and a PlatformBindings value to the RequestBase members,
 * combining the payloads of LicenseValidationRequest and ActivationRequest. Neither value is
 * checked or defaulted here.
 */
namespace WeldaLio.Bo.Core.Request
{
    public class RegistrationRequest: RequestBase
    {
        public RegistrationRequest() 
        {
            
        }

        private string _LicenseCode;
        public string LicenseCode
        {
            get { return _LicenseCode; }
            set { _LicenseCode = value; }
        }

        private PlatformBindings _PlatformBindings;
        public PlatformBindings PlatformBindings
        {
            get { return _PlatformBindings; }
            set { _PlatformBindings = value; }
        }
    }
}
