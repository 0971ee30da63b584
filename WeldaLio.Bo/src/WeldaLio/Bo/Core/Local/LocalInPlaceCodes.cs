/*
 * Holds one HashLicense string and an array of HashRenewals strings. The array stays null until
 * assigned, so readers must handle null as well as empty.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalInPlaceCodes
    {
        public LocalInPlaceCodes()
        {

        }

        private string _HashLicense;
        public string HashLicense
        {
            get { return _HashLicense; }
            set { _HashLicense = value; }
        }

        private string[] _HashRenewals;
        public string[] HashRenewals
        {
            get { return _HashRenewals; }
            set { _HashRenewals = value; }
        }
    }
}
