/*
 * Wraps an array of LocalUnbindHardwareResult entries. The array is not initialized, so it is null
 * until assigned.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalUnbindManyHardware
    {

        public LocalUnbindManyHardware()
        {

        }


        private LocalUnbindHardwareResult[] _UnbindResults;
        public LocalUnbindHardwareResult[] UnbindResults
        {
            get { return _UnbindResults; }
            set { _UnbindResults = value; }
        }
    }


}
