/*
 * Builds a types-info registry for the project that owns a given project item, so design-time
 * tools see the entity types that the project's classes define. The dynamic types manager is
 * switched to that project for the duration. Its types are resolved to real Type objects through
 * Visual Studio's type resolution service, and each resolved type is registered with the XPO and
 * non-persistent entity stores. The result is handed out behind a wrapper that forwards every call
 * to the registry and disposes it. Per-project entries are dropped when a build of that project
 * succeeds.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using DevExpress.ExpressApp.DC;
    using DevExpress.ExpressApp.DC.Xpo;
    using DevExpress.ExpressApp.Design.Core;
    using EnvDTE;
    using Microsoft.VisualStudio.Shell.Design;
    using Microsoft.VisualStudio.Shell.Interop;

    public interface ITypesInfoProvider {
        ITypesInfo GetTypesInfo(IServiceProvider serviceProvider, ProjectItem projectItem);
    }
    public class TypesInfoProvider : ITypesInfoProvider {
        /// <summary>
        /// One registry per project, built on first request and kept until a build of the project succeeds.
        /// </summary>
        public ITypesInfo GetTypesInfo(IServiceProvider serviceProvider, ProjectItem projectItem) {
            string projectName = ProjectWrapper.Create(projectItem.ContainingProject).FullName;
            ITypesInfo typesInfo;
            if(!projectTypesInfos.TryGetValue(projectName, out typesInfo)) {
                typesInfo = CreatedTypesInfoCore(serviceProvider, projectItem);
                projectTypesInfos[projectName] = typesInfo;
            }
            return typesInfo;
        }
        public TypesInfoProvider() {
            projectTypesInfos = new Dictionary<string, ITypesInfo>();
        }
        /// <summary>
        /// A failed build keeps the entry; only a successful build removes it, by project name.
        /// </summary>
        void BuildEvents_OnBuildProjConfigDone(string Project, string ProjectConfig, string Platform, string SolutionConfig, bool Success) {
            if(Success) {
                projectTypesInfos.Remove(Project);
            }
        }
        private Dictionary<string, ITypesInfo> projectTypesInfos;

        /// <summary>
        /// The solution service maps the project's full name to its hierarchy. When no hierarchy is
        /// found, no resolver exists, and the returned registry has its entity stores but no
        /// registered entities.
        /// </summary>
        ITypesInfo CreatedTypesInfoCore(IServiceProvider serviceProvider, ProjectItem pItem) {
            IVsSolution hierarchyService = serviceProvider.GetService(typeof(SVsSolution)) as IVsSolution;
            IVsHierarchy hierarchy;
            object service = serviceProvider.GetService(typeof(IDynamicTypesManager));
            IDynamicTypesManager dynamicTypesManager = (IDynamicTypesManager)service;
            ProjectWrapper wrapper = ProjectWrapper.Create(pItem.ContainingProject);
            string fullPrName = wrapper.FullName;
            hierarchyService.GetProjectOfUniqueName(fullPrName, out hierarchy);
            var typesInfo = new TypesInfo();
            try {
                // BeginUse and SetActiveProject are undone in reverse order in the finally block,
                // so the manager is released even when resolution throws.
                dynamicTypesManager.BeginUse();
                dynamicTypesManager.SetActiveProject(pItem.ContainingProject);
                System.ComponentModel.Design.ITypeResolutionService resolver = null;
                if(hierarchy != null) {
                    DynamicTypeService dynamicTypeService = (DynamicTypeService)serviceProvider.GetService(typeof(DynamicTypeService));
                    resolver = dynamicTypeService.GetTypeResolutionService(hierarchy);
                    // The manager is initialized with designMode false, and only when a hierarchy
                    // exists.
                    dynamicTypesManager.Initialize(serviceProvider, hierarchy, false);
                }

                // The stores are added before any entity is registered, so both of them see each
                // registered type.
                typesInfo.AddEntityStore(new XpoTypeInfoSource(typesInfo));
                typesInfo.AddEntityStore(new NonPersistentEntityStore(typesInfo));

                if(resolver != null) {
                    // Types are looked up by full name through the project's resolver, so the
                    // registered Type objects are the ones Visual Studio loads for the project.
                    // Names it cannot resolve are skipped.
                    foreach(Type type in dynamicTypesManager.GetTypes()) {
                        Type resolvedType = resolver.GetType(type.FullName);
                        if(resolvedType != null) {
                            typesInfo.RegisterEntity(resolvedType);
                        }
                    }
                }
            } finally {
                dynamicTypesManager.ClearActiveProject();
                dynamicTypesManager.EndUse();
            }
            return new TypesInfoWrapper(typesInfo);
        }
    }
    /// <summary>
    /// Forwards each ITypesInfo member to one TypesInfo instance. Dispose disposes that instance,
    /// so the wrapper owns the registry it was given.
    /// </summary>
    public class TypesInfoWrapper : ITypesInfo {
        TypesInfo typesInfo;

        public TypesInfoWrapper(TypesInfo typesInfo) {
            this.typesInfo = typesInfo;
        }
        #region ITypesInfo Members

        public bool CanInstantiate(Type type) {
            return typesInfo.CanInstantiate(type);
        }
        public IMemberInfo CreatePath(IMemberInfo first, IMemberInfo second) {
            return typesInfo.CreatePath(first, second); 
        }
        public IAssemblyInfo FindAssemblyInfo(Assembly assembly) {
            return typesInfo.FindAssemblyInfo(assembly);
        }
        public IAssemblyInfo FindAssemblyInfo(System.Type ofType) {
            return typesInfo.FindAssemblyInfo(ofType);
        }
        public ITypeInfo FindTypeInfo(string typeName) {
            return typesInfo.FindTypeInfo(typeName);
        }
        public ITypeInfo FindTypeInfo(System.Type type) {
            return typesInfo.FindTypeInfo(type);
        }
        public void GenerateEntities(string generatedAssemblyFile) {
            typesInfo.GenerateEntities(generatedAssemblyFile);
        }
        public void GenerateEntities() {
            typesInfo.GenerateEntities();
        }
        public void LoadTypes(Assembly assembly) {
            typesInfo.LoadTypes(assembly);
        }
        public System.Collections.Generic.IEnumerable<ITypeInfo> PersistentTypes {
            get { return typesInfo.PersistentTypes; }
        }
        public void RefreshInfo(System.Type type) {
            typesInfo.RefreshInfo(type);
        }
        public void RefreshInfo(ITypeInfo info) {
            typesInfo.RefreshInfo(info);
        }
        public void RegisterDomainLogic(System.Type interfaceType, System.Type logicType) {
            typesInfo.RegisterDomainLogic(interfaceType, logicType);
        }
        public void RegisterEntity(System.Type entityType) {
            typesInfo.RegisterEntity(entityType);
        }
        public void RegisterEntity(string name, System.Type interfaceType, System.Type baseClass) {
            typesInfo.RegisterEntity(name, interfaceType, baseClass);
        }
        public void RegisterEntity(string name, System.Type interfaceType) {
            typesInfo.RegisterEntity(name, interfaceType);
        }
        public void RegisterSharedPart(System.Type interfaceType) {
            typesInfo.RegisterSharedPart(interfaceType);
        }
        public void UnregisterDomainLogic(System.Type interfaceType, System.Type logicType) {
            typesInfo.UnregisterDomainLogic(interfaceType, logicType);
        }

        #endregion

        public void Dispose() {
            typesInfo.Dispose();
        }
    }
}
