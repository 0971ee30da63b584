using DevExpress.Xpo;
namespace Work {
    // Base of the business classes.
    public abstract class Base : IXPSimpleObject {
        protected void SetPropertyValue<T>(string name, ref T field, T value) { field = value; }
        protected XPCollection<T> GetCollection<T>(string name) { return null; }
    }
}
