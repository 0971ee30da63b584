// Stand-in for Visual Studio's dynamic type service: type resolution over the assemblies the folder project references.
using System;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.Shell.Design;
using Microsoft.VisualStudio.Shell.Interop;

namespace VisualStudio.Stubs {
    public class FolderDynamicTypeService : DynamicTypeService {
        readonly FolderSolution solution;
        public FolderDynamicTypeService(FolderSolution solution) { this.solution = solution; }
        public override ITypeResolutionService GetTypeResolutionService(IVsHierarchy hierarchy, uint itemid) { return new FolderTypeResolutionService(solution.Project); }
        public override ITypeDiscoveryService GetTypeDiscoveryService(IVsHierarchy hierarchy, uint itemid) { throw new NotSupportedException(); }
        public override Assembly CreateDynamicAssembly(string name) { throw new NotSupportedException(); }
        public override bool IsDynamicAssembly(AssemblyName name) { return false; }
        public override void OnAssemblyObsolete(AssemblyObsoleteEventArgs e) { throw new NotSupportedException(); }
        public override void OnTypeObsolete(TypeObsoleteEventArgs e) { throw new NotSupportedException(); }
        public override void OnAssemblyRefreshed(AssemblyRefreshedEventArgs e) { throw new NotSupportedException(); }
        public override void OnAssemblyDeleted(AssemblyDeletedEventArgs e) { throw new NotSupportedException(); }
        public override event AssemblyObsoleteEventHandler AssemblyObsolete { add { throw new NotSupportedException(); } remove { } }
        public override event AssemblyRefreshedEventHandler AssemblyRefreshed { add { throw new NotSupportedException(); } remove { } }
        public override event AssemblyDeletedEventHandler AssemblyDeleted { add { throw new NotSupportedException(); } remove { } }
        public override event TypeObsoleteEventHandler TypeObsolete { add { throw new NotSupportedException(); } remove { } }
    }

    public class FolderTypeResolutionService : ITypeResolutionService {
        readonly FolderProject project;
        public FolderTypeResolutionService(FolderProject project) { this.project = project; }

        // A referenced assembly by name; one already loaded under that name is used as it is.
        public Assembly GetAssembly(AssemblyName name, bool throwOnError) {
            string path = project.References.FirstOrDefault(p => string.Equals(Path.GetFileNameWithoutExtension(p), name.Name, StringComparison.OrdinalIgnoreCase));
            Assembly assembly = path == null ? null : AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name.Name)
                ?? (Path.IsPathRooted(path) ? Assembly.LoadFrom(path) : Assembly.Load(path));
            if (assembly == null && throwOnError) throw new FileNotFoundException(name.FullName);
            return assembly;
        }
        public Assembly GetAssembly(AssemblyName name) { return GetAssembly(name, false); }
        public string GetPathOfAssembly(AssemblyName name) { Assembly assembly = GetAssembly(name); return assembly != null ? assembly.Location : null; }
        public Type GetType(string name, bool throwOnError, bool ignoreCase) {
            foreach (string path in project.References) {
                Type type = GetAssembly(new AssemblyName(Path.GetFileNameWithoutExtension(path))).GetType(name, false, ignoreCase);
                if (type != null) return type;
            }
            return Type.GetType(name, throwOnError, ignoreCase);
        }
        public Type GetType(string name, bool throwOnError) { return GetType(name, throwOnError, false); }
        public Type GetType(string name) { return GetType(name, false, false); }
        public void ReferenceAssembly(AssemblyName name) { throw new NotSupportedException(); }
    }
}
