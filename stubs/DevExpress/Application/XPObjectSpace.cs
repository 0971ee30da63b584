// Stand-in for the framework's object space over the persistence library (DevExpress.ExpressApp.Xpo.XPObjectSpace):
// one session; a commit first tells its Committing handlers (validation), then saves and writes.
using System;
using System.Collections;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Xpo {
    public class XPObjectSpace : IObjectSpace {
        public XPObjectSpace(Session session) { Session = session; }
        public Session Session { get; }
        public event EventHandler Committing;
        public IList ModifiedObjects => Session.GetObjectsToSave();
        public T CreateObject<T>() {
            return (T)CreateObject(typeof(T));
        }
        public object CreateObject(Type type) {
            var obj = (PersistentBase)Activator.CreateInstance(type, Session);
            obj.AfterConstruction();
            return obj;
        }
        public IList GetObjects(Type type) {
            return Session.GetObjects(type);
        }
        public T GetObjectByKey<T>(object key) {
            return Session.GetObjectByKey<T>(key);
        }
        public void Delete(object obj) {
            Session.Delete(obj);
        }
        public void CommitChanges() {
            Committing?.Invoke(this, EventArgs.Empty);
            Session.CommitTransaction();
        }
    }
}
