// Stand-in for the framework's check of exported non-persistent classes (DevExpress.ExpressApp).
using System;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp {
    // A non-persistent class that is still offered to the application: one marked [NonPersistent].
    public class NonPersistentExportedTypeHelper {
        public bool IsExportedType(Type type) { return type.IsClass && type.IsPublic && type.IsDefined(typeof(NonPersistentAttribute), false); }
    }
}
