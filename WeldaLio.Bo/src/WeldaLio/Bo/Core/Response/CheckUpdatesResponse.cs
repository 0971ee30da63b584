/*
 * Update-check result holding a response code, an array of product updates and a UTC time for the
 * next allowed check. The two-argument constructor leaves the array null and the time at
 * default(DateTime).
 */
using System;
using WeldaLio.Bo.Core.Events;

namespace WeldaLio.Bo.Core.Response
{
    public class CheckUpdatesResponse : ResponseBase
    {
        public CheckUpdatesResponse() { }

        public CheckUpdatesResponse(string message, CheckUpdatesResponseCode responseCode)
        {
            Message = message;
            ResponseCode = responseCode;
        }

        public CheckUpdatesResponseCode ResponseCode { get; set; }
        public ProductUpdateInfo[] ProductUpdates { get; set; }
        public DateTime NextAllowedCheckUtc { get; set; }
    }
}
