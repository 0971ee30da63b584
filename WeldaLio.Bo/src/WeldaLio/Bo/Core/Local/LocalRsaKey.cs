/*
 * Pairs an RsaKey with a PlatformBindings value. The two-argument constructor sets both through
 * the property setters, while the empty constructor leaves both null for later assignment.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalRsaKey
    {
        public LocalRsaKey() { }

        public LocalRsaKey(RsaKey rsaKey, PlatformBindings currentBindings)
        {
            this.RsaKey = rsaKey;
            this.CurrentBindings = currentBindings;
        }

        private RsaKey _RsaKey;
        public RsaKey RsaKey
        {
            get { return _RsaKey; }
            set { _RsaKey = value; }
        }


        private PlatformBindings _CurrentBindings;
        public PlatformBindings CurrentBindings
        {
            get { return _CurrentBindings; }
            set { _CurrentBindings = value; }
        }

    }
}
