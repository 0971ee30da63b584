using System;
using DevExpress.Xpo;

namespace Sample.Module {
    // Base of the persistent classes.
    public abstract class PersistentObject : IXPSimpleObject {
        protected bool IsLoading { get; set; }
        protected void OnChanged(string propertyName) { }
        protected bool SetPropertyValue<T>(string propertyName, ref T field, T value) { field = value; return true; }
        protected XPCollection<T> GetCollection<T>(string propertyName) { return null; }
    }
}
