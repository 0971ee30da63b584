using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Utils {
    /// <summary>
    /// Makes the objects the editor asks for through the creator it hands in, unless a creator was
    /// registered for that type (for example a dialog replaced in automated use).
    /// </summary>
    public static class ObjectFactory {
        private static readonly Dictionary<Type, Delegate> creators = new Dictionary<Type, Delegate>();
        public static void Register<T>(Func<T> creator) {
            creators[typeof(T)] = creator;
        }
        public static void Unregister<T>() {
            creators.Remove(typeof(T));
        }
        public static T CreateInstance<T>(Func<T> defaultCreator) {
            Delegate creator;
            return creators.TryGetValue(typeof(T), out creator) ? ((Func<T>)creator)() : defaultCreator();
        }
    }
}
