// Stand-in for the framework's argument checks (DevExpress.Utils, DevExpress.ExpressApp.Utils).
using System;

namespace DevExpress.Utils {
    public static class Guard {
        public static void ArgumentNotNull(object argument, string name) {
            if (argument == null) throw new ArgumentNullException(name);
        }
    }
}
namespace DevExpress.ExpressApp.Utils {
    public static class Guard {
        public static void ArgumentNotNull(object argument, string name) { DevExpress.Utils.Guard.ArgumentNotNull(argument, name); }
    }
}
