/*
 * Root of the response types here; supplies the shared Message string.
 */
namespace WeldaLio.Bo.Core.Response
{
    // response base

    public class ResponseBase
    {
        public ResponseBase() {}

        public string Message { get; set; }
    }
}
