/*
 * Request that adds LastCheckUtc to the RequestBase members. When unset it is DateTime.MinValue,
 * and the setter does not enforce UTC kind.
 */
using System;

namespace WeldaLio.Bo.Core.Request
{
    public class CheckUpdatesRequest : RequestBase
    {
        public CheckUpdatesRequest()
        {

        }

        private DateTime _LastCheckUtc;
        public DateTime LastCheckUtc
        {
            get { return _LastCheckUtc; }
            set { _LastCheckUtc = value; }
        }
    }
}
