// Stand-in for the framework's type information (DevExpress.ExpressApp.DC).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.DC {
    public interface IMemberInfo {
    }
    public interface ITypeInfo {
        Type Type { get; }
        IEnumerable<IMemberInfo> OwnMembers { get; }
    }
    public interface ITypesInfo : IDisposable {
        bool CanInstantiate(Type type);
        IMemberInfo CreatePath(IMemberInfo first, IMemberInfo second);
        IAssemblyInfo FindAssemblyInfo(Assembly assembly);
        IAssemblyInfo FindAssemblyInfo(Type ofType);
        ITypeInfo FindTypeInfo(string typeName);
        ITypeInfo FindTypeInfo(Type type);
        void GenerateEntities(string generatedAssemblyFile);
        void GenerateEntities();
        void LoadTypes(Assembly assembly);
        IEnumerable<ITypeInfo> PersistentTypes { get; }
        void RefreshInfo(Type type);
        void RefreshInfo(ITypeInfo info);
        void RegisterDomainLogic(Type interfaceType, Type logicType);
        void RegisterEntity(Type entityType);
        void RegisterEntity(string name, Type interfaceType, Type baseClass);
        void RegisterEntity(string name, Type interfaceType);
        void RegisterSharedPart(Type interfaceType);
        void UnregisterDomainLogic(Type interfaceType, Type logicType);
    }
    public interface IAssemblyInfo { }
    // Decides for a type whether its store keeps it persistent.
    public interface IEntityStore { bool IsPersistent(Type type); }

    // The registry of type infos: one TypeInfo per type, built from the type's reflection view on first request.
    public class TypesInfo : ITypesInfo {
        readonly Dictionary<Type, TypeInfo> typeInfos = new Dictionary<Type, TypeInfo>();
        readonly List<IEntityStore> stores = new List<IEntityStore>();
        readonly List<Type> entities = new List<Type>();
        public void AddEntityStore(IEntityStore store) { stores.Add(store); }
        public bool CanInstantiate(Type type) { return type.IsClass && !type.IsAbstract && !type.ContainsGenericParameters; }
        public ITypeInfo FindTypeInfo(Type type) {
            if (type == null) return null;
            TypeInfo info;
            if (!typeInfos.TryGetValue(type, out info)) {
                info = new TypeInfo(this, type);
                typeInfos[type] = info;
            }
            return info;
        }
        public ITypeInfo FindTypeInfo(string typeName) {
            Type type = typeInfos.Keys.FirstOrDefault(t => t.FullName == typeName) ?? Type.GetType(typeName);
            return FindTypeInfo(type);
        }
        internal bool IsPersistent(Type type) { return entities.Contains(type) && stores.Any(s => s.IsPersistent(type)); }
        public IEnumerable<ITypeInfo> PersistentTypes { get { return entities.Where(IsPersistent).Select(FindTypeInfo).ToList(); } }
        public void RegisterEntity(Type entityType) {
            if (!entities.Contains(entityType)) entities.Add(entityType);
        }
        public void RefreshInfo(Type type) { typeInfos.Remove(type); }
        public void RefreshInfo(ITypeInfo info) { RefreshInfo(info.Type); }
        public IMemberInfo CreatePath(IMemberInfo first, IMemberInfo second) { throw new NotSupportedException(); }
        public IAssemblyInfo FindAssemblyInfo(Assembly assembly) { throw new NotSupportedException(); }
        public IAssemblyInfo FindAssemblyInfo(Type ofType) { throw new NotSupportedException(); }
        public void GenerateEntities(string generatedAssemblyFile) { throw new NotSupportedException(); }
        public void GenerateEntities() { throw new NotSupportedException(); }
        public void LoadTypes(Assembly assembly) { throw new NotSupportedException(); }
        public void RegisterDomainLogic(Type interfaceType, Type logicType) { throw new NotSupportedException(); }
        public void RegisterEntity(string name, Type interfaceType, Type baseClass) { throw new NotSupportedException(); }
        public void RegisterEntity(string name, Type interfaceType) { throw new NotSupportedException(); }
        public void RegisterSharedPart(Type interfaceType) { throw new NotSupportedException(); }
        public void UnregisterDomainLogic(Type interfaceType, Type logicType) { throw new NotSupportedException(); }
        public void Dispose() { typeInfos.Clear(); entities.Clear(); stores.Clear(); }
    }
}
