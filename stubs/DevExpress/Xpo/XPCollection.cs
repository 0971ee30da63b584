// Stand-in for the persistence library's association collection (DevExpress.Xpo.XPCollection<T>): the objects
// of the session whose reference of the same association name points at the owner.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    public class XPCollection<T> : List<T> {
        internal XPCollection(Session session, object owner, string propertyName) {
            string name = owner.GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>().Name;
            PropertyInfo reference = XPClassInfo.Get(typeof(T)).References
                .First(p => p.GetCustomAttribute<AssociationAttribute>()?.Name == name);
            AddRange(session.GetObjects(typeof(T)).Cast<T>().Where(o => reference.GetValue(o) == owner));
        }
    }
}
