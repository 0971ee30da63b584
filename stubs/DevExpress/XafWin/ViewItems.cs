// Stand-in for the application framework's view items (DevExpress.ExpressApp.Editors.ViewItem,
// DevExpress.ExpressApp.Win.Editors.StringEdit, DevExpress.ExpressApp.Layout: ViewItemsCollection,
// ItemCreatedEventArgs; DevExpress.ExpressApp.Utils.LightDictionaryException): an item of a view that makes
// its control, the items of a view kept by id, and the event the layout manager raises per layout item.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraLayout;

namespace DevExpress.ExpressApp.Editors {
    public abstract class ViewItem {
        private string caption;
        protected ViewItem(Type objectType, string id) {
            ObjectType = objectType;
            Id = id;
        }
        public Type ObjectType { get; }
        public string Id { get; }
        public object Control { get; private set; }
        public virtual string Caption {
            get { return caption ?? Id; }
            set { caption = value; }
        }
        public virtual bool IsCaptionVisible {
            get { return true; }
        }
        public void CreateControl() {
            Control = CreateControlCore();
        }
        protected abstract object CreateControlCore();
    }
}

namespace DevExpress.ExpressApp.Win.Editors {
    public class StringEdit : TextBox {
    }
}

namespace DevExpress.ExpressApp.Utils {
    public class LightDictionaryException : Exception {
        public LightDictionaryException(string message) : base(message) {
        }
    }
}

namespace DevExpress.ExpressApp.Layout {
    // The items in the order added; an id can be held once.
    public class ViewItemsCollection : IEnumerable<ViewItem> {
        private readonly List<ViewItem> items = new List<ViewItem>();
        public void Add(ViewItem item) {
            ViewItem existing;
            if(TryGetValue(item.Id, out existing)) {
                throw new LightDictionaryException("An item with the id '" + item.Id + "' is already in the collection.");
            }
            items.Add(item);
        }
        public bool TryGetValue(string id, out ViewItem item) {
            item = items.Find(candidate => candidate.Id == id);
            return item != null;
        }
        public void Clear() {
            items.Clear();
        }
        public IEnumerator<ViewItem> GetEnumerator() {
            return items.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }

    public class ItemCreatedEventArgs : EventArgs {
        public ItemCreatedEventArgs(ViewItem viewItem, BaseLayoutItem item) {
            ViewItem = viewItem;
            Item = item;
        }
        public ViewItem ViewItem { get; }
        public BaseLayoutItem Item { get; }
    }
}
