/*
 * News subscription result with only the inherited message and a response code, both of which the
 * two-argument constructor sets.
 */
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response
{
    // news subscribe response

    public class SubscribeForNewsResponse : ResponseBase
    {
        public SubscribeForNewsResponse()
        {
        }

        public SubscribeForNewsResponse(string message, SubscribeForNewsResponseCode responseCode)
        {
            Message = message;
            ResponseCode = responseCode;
        }

        public SubscribeForNewsResponseCode ResponseCode { get; set; }
    }
}
