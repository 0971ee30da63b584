// Stand-in for Visual Studio's automation objects: a proxy that serves one of Visual Studio's interfaces from a
// plain object. A call goes to the object's public member of the same name; an event's add/remove is kept by the
// proxy when the object has no such member; any other member throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace VisualStudio.Stubs {
    public class VsObject : RealProxy, IRemotingTypeInfo {
        readonly Type interfaceType;
        readonly Dictionary<string, Delegate> handlers = new Dictionary<string, Delegate>();

        VsObject(Type interfaceType, object target) : base(interfaceType) { this.interfaceType = interfaceType; Target = target; }
        public object Target { get; private set; }
        public static T Create<T>(object target) { return (T)new VsObject(typeof(T), target).GetTransparentProxy(); }
        public static VsObject Of(object proxy) { return (VsObject)RemotingServices.GetRealProxy(proxy); }

        // Calls the handlers added for an event of the interface.
        public void Raise(string eventName, params object[] args) {
            Delegate handler;
            if (handlers.TryGetValue(eventName, out handler) && handler != null) handler.DynamicInvoke(args);
        }

        public string TypeName { get { return interfaceType.FullName; } set { } }
        public bool CanCastTo(Type fromType, object o) { return fromType.IsAssignableFrom(interfaceType); }

        public override IMessage Invoke(IMessage message) {
            var call = (IMethodCallMessage)message;
            Type[] signature = (Type[])call.MethodSignature;
            MethodInfo method = Target.GetType().GetMethod(call.MethodName, signature);
            object[] args = call.Args;
            try {
                if (method != null) return new ReturnMessage(method.Invoke(Target, args), args, args.Length, call.LogicalCallContext, call);
                if (call.MethodName == "GetHashCode") return new ReturnMessage(Target.GetHashCode(), null, 0, call.LogicalCallContext, call);
                if (call.MethodName == "Equals") return new ReturnMessage(ReferenceEquals(Target, Unwrap(args[0])), null, 0, call.LogicalCallContext, call);
                if (call.MethodName.StartsWith("add_") || call.MethodName.StartsWith("remove_")) {
                    string name = call.MethodName.Substring(call.MethodName.IndexOf('_') + 1);
                    Delegate handler;
                    handlers.TryGetValue(name, out handler);
                    handlers[name] = call.MethodName.StartsWith("add_") ? Delegate.Combine(handler, (Delegate)args[0]) : Delegate.Remove(handler, (Delegate)args[0]);
                    return new ReturnMessage(null, null, 0, call.LogicalCallContext, call);
                }
                throw new NotSupportedException(interfaceType.Name + "." + call.MethodName);
            }
            catch (TargetInvocationException e) {
                return new ReturnMessage(e.InnerException, call);
            }
            catch (Exception e) {
                return new ReturnMessage(e, call);
            }
        }

        static object Unwrap(object o) { return o != null && RemotingServices.IsTransparentProxy(o) ? Of(o).Target : o; }
    }
}
