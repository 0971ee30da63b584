/*
 * Pairs a PlatformType with an array of BindingNames strings. BindingNames stays null until
 * assigned, so readers should check it before iterating.
 */
namespace WeldaLio.Bo.Core
{
    public class PlatformBindingKeys
    {
        public PlatformBindingKeys()
        {

        }

        private PlatformType _PlatformType;
        public PlatformType PlatformType
        {
            get { return _PlatformType; }
            set { _PlatformType = value; }
        }

        private string[] _BindingNames;
        public string[] BindingNames
        {
            get { return _BindingNames; }
            set { _BindingNames = value; }
        }
    }
}
