// Stand-in for the application framework's model node (ModelNode): stores values by name, falls
// back to the node class's calculators and default values, and keeps its child nodes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelNode : IModelNode {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly List<ModelNode> nodes = new List<ModelNode>();
        // The state kept by AcceptChanges, to which Undo returns; a node never accepted returns to empty.
        Dictionary<string, object> acceptedValues = new Dictionary<string, object>();
        List<ModelNode> acceptedNodes = new List<ModelNode>();

        public ModelNode(ModelNodeInfo nodeInfo, string nodeId) {
            NodeInfo = nodeInfo;
            Id = nodeId;
        }
        public ModelNodeInfo NodeInfo { get; }
        public string Id { get; set; }
        public ModelNode Parent { get; private set; }
        public ModelNode Root { get { return Parent == null ? this : Parent.Root; } }
        public IModelApplication Application { get { return Root as IModelApplication; } }
        IModelNode IModelNode.Parent { get { return Parent; } }
        // The child nodes, in the order they were made.
        public IEnumerable<ModelNode> Nodes { get { return nodes; } }

        public T GetValue<T>(string name) {
            object value;
            if(values.TryGetValue(name, out value)) return (T)value;
            var calculator = GetType().GetMethod("GetStatic" + name + "Calculator", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy,
                null, new[] { typeof(ModelNode) }, null);
            if(calculator != null) {
                value = ModelNodeInfo.Invoke(calculator, this);
                return value == null ? default(T) : (T)value;
            }
            var defaultValue = FindDefaultValue(name);
            if(defaultValue != null) return (T)ConvertDefault(defaultValue.Value, typeof(T));
            return default(T);
        }
        public void SetValue<T>(string name, T value) {
            values[name] = value;
        }
        // What the node itself holds under the name, else the type's default.
        public static T GetOwnValue<T>(IModelNode node, string name) {
            object value;
            return ((ModelNode)node).values.TryGetValue(name, out value) ? (T)value : default(T);
        }

        // The child node under the key: a held node with that id, else the section named by the
        // property of that name, made once.
        public ModelNode this[string id] {
            get {
                var node = nodes.FirstOrDefault(n => n.Id == id);
                if(node != null) return node;
                var property = FindProperty(id);
                if(property == null) return null;
                var nodeClass = NodeInfo.GetNodeClass(property.PropertyType);
                if(nodeClass == null) return null;
                node = NodeInfo.CreateNode(nodeClass, id);
                AddChild(node);
                return node;
            }
        }
        public T AddNode<T>(string id) {
            var nodeClass = NodeInfo.GetNodeClass(typeof(T));
            if(nodeClass == null) throw new InvalidOperationException("No node class implements " + typeof(T).FullName);
            var node = NodeInfo.CreateNode(nodeClass, id);
            AddNode(node);
            return (T)(object)node;
        }
        protected virtual void AddNode(ModelNode node) {
            AddChild(node);
        }
        internal void AddChild(ModelNode node) {
            node.Parent = this;
            nodes.Add(node);
        }
        internal virtual void RemoveChild(ModelNode node) {
            nodes.Remove(node);
            node.Parent = null;
        }
        public void Remove() {
            if(Parent != null) Parent.RemoveChild(this);
        }
        // A copy of the node and its children under the parent; values naming a node of the copied tree name its copy.
        public ModelNode CloneTo(ModelNode parent, string id) {
            var copies = new Dictionary<ModelNode, ModelNode>();
            var clone = CopyTo(parent, id, copies);
            foreach(var copy in copies.Values)
                foreach(var pair in copy.values.ToList()) {
                    ModelNode target;
                    if(pair.Value is ModelNode && copies.TryGetValue((ModelNode)pair.Value, out target)) copy.values[pair.Key] = target;
                }
            return clone;
        }
        ModelNode CopyTo(ModelNode parent, string id, Dictionary<ModelNode, ModelNode> copies) {
            var copy = NodeInfo.CreateNode(GetType(), id);
            copies[this] = copy;
            foreach(var pair in values) copy.values[pair.Key] = pair.Value;
            parent.AddNode(copy);
            foreach(var node in nodes) node.CopyTo(copy, node.Id, copies);
            return copy;
        }
        // Takes the node's values and child nodes, and those of its children, as the state Undo returns to.
        public void AcceptChanges() {
            acceptedValues = new Dictionary<string, object>(values);
            acceptedNodes = new List<ModelNode>(nodes);
            foreach(var node in nodes) node.AcceptChanges();
        }
        // Drops the changes made since AcceptChanges: values set, nodes added or removed, here and below.
        public void Undo() {
            values.Clear();
            foreach(var pair in acceptedValues) values[pair.Key] = pair.Value;
            foreach(var node in nodes.ToList()) RemoveChild(node);
            foreach(var node in acceptedNodes) {
                AddNode(node);
                node.Undo();
            }
        }

        PropertyInfo FindProperty(string name) {
            var type = GetType();
            return type.GetProperties().FirstOrDefault(p => p.Name == name)
                ?? type.GetInterfaces().Select(i => i.GetProperty(name)).FirstOrDefault(p => p != null);
        }
        DefaultValueAttribute FindDefaultValue(string name) {
            var type = GetType();
            return type.GetProperties().Where(p => p.Name == name)
                .Concat(type.GetInterfaces().Select(i => i.GetProperty(name)).Where(p => p != null))
                .Select(p => (DefaultValueAttribute)Attribute.GetCustomAttribute(p, typeof(DefaultValueAttribute)))
                .FirstOrDefault(a => a != null);
        }
        static object ConvertDefault(object value, Type type) {
            if(value == null || type.IsInstanceOfType(value)) return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if(target.IsEnum) return Enum.ToObject(target, value);
            return Convert.ChangeType(value, target);
        }
    }
}
