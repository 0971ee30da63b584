/*
 * Holds a single string array of ConnectionLinks, which stays null until a caller assigns one.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalRemoteConnections
    {
        public LocalRemoteConnections()
        {

        }

        private string[] _ConnectionLinks;
        public string[] ConnectionLinks
        {
            get { return _ConnectionLinks; }
            set { _ConnectionLinks = value; }
        }

    }
}
