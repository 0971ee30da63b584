// Stand-in for the persistence library's class metadata (DevExpress.Xpo.Metadata.XPClassInfo): a persistent
// class's key, its stored members, which of them reference other persistent objects, and its collections.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata {
    public sealed class XPClassInfo {
        static readonly Dictionary<Type, XPClassInfo> infos = new Dictionary<Type, XPClassInfo>();
        XPClassInfo(Type type) {
            PropertyInfo[] properties = type.GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToArray();
            Members = properties.Where(p => p.GetSetMethod() != null && !p.IsDefined(typeof(NonPersistentAttribute))).ToArray();
            Key = Members.First(p => p.IsDefined(typeof(KeyAttribute)));
            IsAutoKey = Key.GetCustomAttribute<KeyAttribute>().AutoGenerate;
            References = Members.Where(p => IsPersistent(p.PropertyType)).ToArray();
            Collections = properties.Where(p => p.PropertyType.IsGenericType
                && p.PropertyType.GetGenericTypeDefinition() == typeof(XPCollection<>)).ToArray();
        }
        public PropertyInfo Key { get; }
        public bool IsAutoKey { get; }
        public PropertyInfo[] Members { get; }
        public PropertyInfo[] References { get; }
        public PropertyInfo[] Collections { get; }
        public static bool IsPersistent(Type type) {
            return typeof(PersistentBase).IsAssignableFrom(type);
        }
        public static XPClassInfo Get(Type type) {
            lock(infos) {
                if(!infos.TryGetValue(type, out XPClassInfo info)) infos[type] = info = new XPClassInfo(type);
                return info;
            }
        }
    }
}
