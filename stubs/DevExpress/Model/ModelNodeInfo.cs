// Stand-in for the application framework's model node info (ModelNodeInfo): the node's class and
// the node classes its children are made of.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelNodeInfo {
        readonly Assembly[] nodeAssemblies;
        readonly Dictionary<Type, Type> nodeClasses;

        public ModelNodeInfo(Type nodeClass, params Assembly[] nodeAssemblies) {
            NodeClass = nodeClass;
            this.nodeAssemblies = nodeAssemblies.Length > 0 ? nodeAssemblies : new[] { nodeClass.Assembly };
            nodeClasses = new Dictionary<Type, Type>();
        }
        ModelNodeInfo(ModelNodeInfo owner, Type nodeClass) {
            NodeClass = nodeClass;
            nodeAssemblies = owner.nodeAssemblies;
            nodeClasses = owner.nodeClasses;
        }
        public Type NodeClass { get; }

        // The node class of an interface: the class named as the interface without its leading I,
        // else the one class implementing it.
        public Type GetNodeClass(Type nodeInterface) {
            if(!nodeInterface.IsInterface) return typeof(ModelNode).IsAssignableFrom(nodeInterface) ? nodeInterface : null;
            Type result;
            if(nodeClasses.TryGetValue(nodeInterface, out result)) return result;
            var candidates = nodeAssemblies.SelectMany(a => a.GetTypes())
                .Where(t => t.IsClass && !t.IsAbstract && typeof(ModelNode).IsAssignableFrom(t) && nodeInterface.IsAssignableFrom(t)).ToList();
            var named = candidates.Where(t => "I" + t.Name == nodeInterface.Name).ToList();
            if(named.Count > 0) candidates = named;
            result = candidates.Count == 1 ? candidates[0] : candidates.FirstOrDefault(t => t.Namespace == nodeInterface.Namespace);
            nodeClasses[nodeInterface] = result;
            return result;
        }
        public ModelNode CreateNode(Type nodeClass, string nodeId) {
            var info = new ModelNodeInfo(this, nodeClass);
            var create = nodeClass.GetMethod(nodeClass.Name + "_CreateNode", BindingFlags.Public | BindingFlags.Static,
                null, new[] { typeof(ModelNodeInfo), typeof(string) }, null);
            if(create == null) throw new InvalidOperationException(nodeClass.FullName + " has no " + nodeClass.Name + "_CreateNode method");
            return (ModelNode)Invoke(create, info, nodeId);
        }
        // Calls a node class's static method; what the method throws comes out as thrown.
        internal static object Invoke(MethodInfo method, params object[] arguments) {
            try {
                return method.Invoke(null, arguments);
            }
            catch(TargetInvocationException e) {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
