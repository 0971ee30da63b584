// Stand-in for the application framework's model node list (ModelNodeList<T>): the nodes it holds,
// added and found by id.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model.Core {
    public class ModelNodeList<T> : ModelNode, IModelList<T> {
        readonly List<T> items = new List<T>();

        public ModelNodeList(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        protected override void AddNode(ModelNode node) {
            base.AddNode(node);
            if(node is T) items.Add((T)(object)node);
        }
        internal override void RemoveChild(ModelNode node) {
            if(node is T) items.Remove((T)(object)node);
            base.RemoveChild(node);
        }
        T IModelList<T>.this[string id] {
            get { return items.FirstOrDefault(i => ((ModelNode)(object)i).Id == id); }
        }
        public T this[int index] {
            get { return items[index]; }
            set { RemoveAt(index); Insert(index, value); }
        }
        public int Count { get { return items.Count; } }
        public bool IsReadOnly { get { return false; } }
        public void Add(T item) {
            AddChild((ModelNode)(object)item);
            items.Add(item);
        }
        public void Insert(int index, T item) {
            AddChild((ModelNode)(object)item);
            items.Insert(index, item);
        }
        public bool Remove(T item) {
            if(!items.Remove(item)) return false;
            RemoveChild((ModelNode)(object)item);
            return true;
        }
        public void RemoveAt(int index) {
            Remove(items[index]);
        }
        public void Clear() {
            foreach(var item in items.ToList()) Remove(item);
        }
        public bool Contains(T item) { return items.Contains(item); }
        public int IndexOf(T item) { return items.IndexOf(item); }
        public void CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
