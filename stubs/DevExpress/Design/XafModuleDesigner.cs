// Stand-in for the application framework's design-time helpers (DevExpress.ExpressApp.Design):
// the base designer of module components and the search for business classes through the host.
using System;
using System.Collections;
using System.ComponentModel.Design;
using System.Linq;

namespace DevExpress.ExpressApp.Design {
    public class XafModuleDesigner : ComponentDesigner {
    }

    public static class DesignHelper {
        // The business classes that the designer's host knows and that are assignable to T (T itself left out).
        public static ICollection FindBusinessClassDescendants<T>(ComponentDesigner designer, bool includeInterfaces) {
            var discovery = designer.Component?.Site?.GetService(typeof(ITypeDiscoveryService)) as ITypeDiscoveryService;
            if(discovery == null) return new Type[0];
            return discovery.GetTypes(typeof(T), false).Cast<Type>()
                .Where(t => t != typeof(T) && typeof(T).IsAssignableFrom(t) && (includeInterfaces || !t.IsInterface))
                .Distinct().ToList();
        }
    }
}
