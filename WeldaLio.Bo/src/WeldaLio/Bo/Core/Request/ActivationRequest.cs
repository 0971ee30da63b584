/*
 * Request that adds a PlatformBindings value to the members inherited from RequestBase. The
 * bindings stay null until set.
 */
namespace WeldaLio.Bo.Core.Request
{
    public class ActivationRequest: RequestBase
    {
        public ActivationRequest() 
        {
            
        }

        private PlatformBindings _PlatformBindings;
        public PlatformBindings PlatformBindings
        {
            get { return _PlatformBindings; }
            set { _PlatformBindings = value; }
        }
    }
}
