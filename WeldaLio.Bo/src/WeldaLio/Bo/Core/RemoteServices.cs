/*
 * Groups the known LicenseService and LicenseServer entries as two arrays.
 */
namespace WeldaLio.Bo.Core
{
    public class RemoteServices
    {
        public RemoteServices()
        {
            // Both arrays start empty rather than null, so a fresh instance can be iterated at
            // once (LicenseServices.Length is 0). A setter can still store null.
            LicenseServices = new LicenseService[0];
            LicenseServers = new LicenseServer[0];
        }

        private LicenseService[] _LicenseServices;
        public LicenseService[] LicenseServices
        {
            get { return _LicenseServices; }
            set { _LicenseServices = value; }
        }

        private LicenseServer[] _LicenseServers;
        public LicenseServer[] LicenseServers
        {
            get { return _LicenseServers; }
            set { _LicenseServers = value; }
        }
    }
}
