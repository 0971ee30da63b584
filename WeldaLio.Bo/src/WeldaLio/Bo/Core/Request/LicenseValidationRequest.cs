/*
 * Request that adds a LicenseCode string to the RequestBase members. The code is stored without
 * checks and stays null until set.
 */
namespace WeldaLio.Bo.Core.Request
{
    public class LicenseValidationRequest: RequestBase
    {
        public LicenseValidationRequest() 
        {
            
        }

        private string _LicenseCode;
        public string LicenseCode
        {
            get { return _LicenseCode; }
            set { _LicenseCode = value; }
        }
    }
}
