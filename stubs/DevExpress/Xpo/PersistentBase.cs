// Stand-in for the persistence library's base classes of persistent objects (DevExpress.Xpo): an object
// belongs to a session, tells it when a value changes and reads its association collections from it.
using System;
using System.ComponentModel;

namespace DevExpress.Xpo {
    public abstract class PersistentBase : INotifyPropertyChanged, IXPSimpleObject {
        protected PersistentBase(Session session) {
            Session = session;
            session.ObjectChanged(this);
        }
        [Browsable(false)]
        public Session Session { get; }
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void AfterConstruction() { }
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue) {
            if(Equals(propertyValueHolder, newValue)) return false;
            propertyValueHolder = newValue;
            Session.ObjectChanged(this);
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
        protected XPCollection<T> GetCollection<T>(string propertyName) {
            return new XPCollection<T>(Session, this, propertyName);
        }
    }

    public abstract class XPBaseObject : PersistentBase {
        protected XPBaseObject(Session session) : base(session) { }
    }

    public abstract class XPLiteObject : XPBaseObject {
        protected XPLiteObject(Session session) : base(session) { }
    }

    public abstract class XPCustomObject : XPBaseObject {
        protected XPCustomObject(Session session) : base(session) { }
    }

    public abstract class XPObject : XPCustomObject {
        private int fOid;
        protected XPObject(Session session) : base(session) { }
        [Key(true)]
        public int Oid {
            get { return fOid; }
            set { SetPropertyValue<int>("Oid", ref fOid, value); }
        }
    }
}
