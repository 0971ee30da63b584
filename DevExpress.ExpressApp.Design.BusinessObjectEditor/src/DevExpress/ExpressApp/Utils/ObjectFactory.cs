using System;

namespace DevExpress.ExpressApp.Utils {
    /// <summary>
    /// The one place the editor makes its dialogs and services through: the object comes from the
    /// creator the caller hands in.
    /// </summary>
    public static class ObjectFactory {
        public static T CreateInstance<T>(Func<T> creator) {
            return creator();
        }
    }
}
