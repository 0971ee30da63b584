/*
 * Wraps a RemoteServices configuration with a message. Unlike the other responses here, it has no
 * response code property.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response
{
    // remote services config response 

    public class RemoteServicesResponse : ResponseBase
    {
        public RemoteServicesResponse()
        {
        }

        public RemoteServicesResponse(string message, RemoteServices remoteServices)
        {
            Message = message;
            RemoteServices = remoteServices;
        }

        public RemoteServices RemoteServices { get; set; }
    }
}
