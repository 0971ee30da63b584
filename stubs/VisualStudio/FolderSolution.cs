// Stand-in for the Visual Studio IDE: a solution of one project whose files are the source files of a folder and
// whose references are the assemblies (*.dll) in that folder. It serves the DTE, the IVsSolution and the
// DynamicTypeService, and raises the IDE's events when a file is added, removed, renamed or saved.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.IO;
using System.Linq;
using EnvDTE;
using EnvDTE80;
using Microsoft.VisualStudio.Shell.Design;
using Microsoft.VisualStudio.Shell.Interop;

namespace VisualStudio.Stubs {
    public class FolderSolution {
        public FolderSolution(string folder) {
            Folder = Path.GetFullPath(folder);
            Project = new FolderProject(this);
            Dte = VsObject.Create<DTE>(new DteTarget(this));
            Events = VsObject.Create<Events2>(new EventsTarget(this));
            Hierarchy = VsObject.Create<IVsHierarchy>(Project);
            Services = new Services();
            Services.AddService(typeof(DTE), Dte);
            Services.AddService(typeof(SVsSolution), VsObject.Create<IVsSolution>(new VsSolutionTarget(this)));
            Services.AddService(typeof(DynamicTypeService), new FolderDynamicTypeService(this));
        }
        public string Folder { get; private set; }
        public FolderProject Project { get; private set; }
        public DTE Dte { get; private set; }
        public Events2 Events { get; private set; }
        public IVsHierarchy Hierarchy { get; private set; }
        public Services Services { get; private set; }
        internal DocumentEvents DocumentEvents { get; } = VsObject.Create<DocumentEvents>(new object());
        internal ProjectItemsEvents ProjectItemsEvents { get; } = VsObject.Create<ProjectItemsEvents>(new object());
        internal ProjectsEvents ProjectsEvents { get; } = VsObject.Create<ProjectsEvents>(new object());
        internal SolutionEvents SolutionEvents { get; } = VsObject.Create<SolutionEvents>(new object());
        internal WindowEvents WindowEvents { get; } = VsObject.Create<WindowEvents>(new object());

        // The file has been written into the folder; it becomes an item of the project.
        public void AddFile(string path) {
            ProjectItem item = Project.Add(Path.GetFullPath(path));
            VsObject.Of(ProjectItemsEvents).Raise("ItemAdded", item);
        }
        public void RemoveFile(string path) {
            ProjectItem item = Project.Remove(Path.GetFullPath(path));
            File.Delete(path);
            VsObject.Of(ProjectItemsEvents).Raise("ItemRemoved", item);
        }
        public void RenameFile(string path, string newName) {
            string oldPath = Path.GetFullPath(path), newPath = Path.Combine(Path.GetDirectoryName(oldPath), newName);
            File.Move(oldPath, newPath);
            Project.Remove(oldPath);
            VsObject.Of(ProjectItemsEvents).Raise("ItemRenamed", Project.Add(newPath), Path.GetFileName(oldPath));
        }
        // The file, changed in the editor, is saved: an open document's save.
        public void SaveDocument(string path) {
            var document = new DocumentTarget(this, Path.GetFullPath(path));
            VsObject.Of(DocumentEvents).Raise("DocumentSaved", VsObject.Create<Document>(document));
        }
        public void Close() { VsObject.Of(SolutionEvents).Raise("AfterClosing"); }
    }

    // Visual Studio's services by key (a key may name an interop interface the service does not derive from).
    public class Services : IServiceProvider {
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        public void AddService(Type key, object service) { services[key] = service; }
        public object GetService(Type key) { object service; return services.TryGetValue(key, out service) ? service : null; }
    }

    public class FolderProject {
        readonly FolderSolution solution;
        readonly List<ProjectItem> items = new List<ProjectItem>();
        public FolderProject(FolderSolution solution) {
            this.solution = solution;
            Self = VsObject.Create<Project>(this);
            foreach (string file in Directory.GetFiles(solution.Folder, "*.cs", SearchOption.AllDirectories).OrderBy(f => f))
                if (!file.Substring(solution.Folder.Length).Split(Path.DirectorySeparatorChar).Any(d => d == "bin" || d == "obj")) Add(file);
            References = new List<string> { "mscorlib", "System" };
            References.AddRange(Directory.GetFiles(solution.Folder, "*.dll"));
        }
        internal Project Self { get; private set; }
        internal List<string> References { get; private set; }
        public string Name { get { return Path.GetFileName(solution.Folder); } }
        public string FullName { get { return Path.Combine(solution.Folder, Name + ".csproj"); } }
        public string UniqueName { get { return FullName; } }
        public object Object { get { return VsObject.Create<VSLangProj80.VSProject2>(new VSProjectTarget(this)); } }
        public ProjectItems ProjectItems { get { return VsObject.Create<ProjectItems>(new Items(items)); } }
        public Properties Properties { get { return VsObject.Create<Properties>(new PropertiesTarget(new Dictionary<string, object> { { "AssemblyName", Name }, { "RootNamespace", Name } })); } }
        public CodeModel CodeModel { get { return VsObject.Create<CodeModel>(new CodeModelTarget()); } }
        internal ProjectItem Add(string path) {
            ProjectItem item = VsObject.Create<ProjectItem>(new ProjectItemTarget(this, path));
            items.Add(item);
            return item;
        }
        internal ProjectItem Remove(string path) {
            ProjectItem item = Find(path);
            items.Remove(item);
            return item;
        }
        internal ProjectItem Find(string path) { return items.FirstOrDefault(i => string.Equals(i.get_FileNames(0), path, StringComparison.OrdinalIgnoreCase)); }
    }

    public class ProjectItemTarget {
        readonly FolderProject project;
        readonly string path;
        public ProjectItemTarget(FolderProject project, string path) { this.project = project; this.path = path; }
        public string get_FileNames(short index) { return path; }
        public Project ContainingProject { get { return project.Self; } }
        public ProjectItems ProjectItems { get { return VsObject.Create<ProjectItems>(new Items(new ProjectItem[0])); } }
    }

    public class Items {
        readonly IList list;
        public Items(IList list) { this.list = list; }
        public IEnumerator GetEnumerator() { return list.Cast<object>().ToList().GetEnumerator(); }
    }

    public class PropertiesTarget {
        readonly Dictionary<string, object> values;
        public PropertiesTarget(Dictionary<string, object> values) { this.values = values; }
        public Property Item(object index) {
            object value;
            return values.TryGetValue((string)index, out value) ? VsObject.Create<Property>(new PropertyTarget(value)) : null;
        }
    }
    public class PropertyTarget {
        public PropertyTarget(object value) { Value = value; }
        public object Value { get; set; }
    }

    public class CodeModelTarget {
        public string Language { get { return CodeModelLanguageConstants.vsCMLanguageCSharp; } }
    }

    public class VSProjectTarget {
        readonly FolderProject project;
        public VSProjectTarget(FolderProject project) { this.project = project; }
        public VSLangProj.References References { get { return VsObject.Create<VSLangProj.References>(new ReferencesTarget(project.References)); } }
    }

    // The project's references: the framework's by name, the others by their file.
    public class ReferencesTarget {
        readonly List<string> paths;
        public ReferencesTarget(List<string> paths) { this.paths = paths; }
        public IEnumerator GetEnumerator() { return paths.Select(Reference).ToList().GetEnumerator(); }
        public VSLangProj.Reference Find(string bstrIdentity) { return paths.Where(p => Path.GetFileNameWithoutExtension(p) == bstrIdentity).Select(Reference).FirstOrDefault(); }
        public VSLangProj.Reference Add(string bstrPath) {
            paths.Add(bstrPath);
            return Reference(bstrPath);
        }
        static VSLangProj.Reference Reference(string path) { return VsObject.Create<VSLangProj.Reference>(new ReferenceTarget(path)); }
    }
    public class ReferenceTarget {
        public ReferenceTarget(string path) { Path = path; }
        public string Path { get; private set; }
        public string Name { get { return System.IO.Path.GetFileNameWithoutExtension(Path); } }
        public Project SourceProject { get { return null; } }
    }

    public class DocumentTarget {
        readonly FolderSolution solution;
        public DocumentTarget(FolderSolution solution, string fullName) { this.solution = solution; FullName = fullName; }
        public string FullName { get; private set; }
        public Window ActiveWindow { get { return VsObject.Create<Window>(new WindowTarget(solution, this)); } }
    }
    public class WindowTarget {
        readonly FolderSolution solution;
        readonly DocumentTarget document;
        public WindowTarget(FolderSolution solution, DocumentTarget document) { this.solution = solution; this.document = document; }
        public Document Document { get { return VsObject.Create<Document>(document); } }
        public Project Project { get { return solution.Project.Self; } }
    }

    public class DteTarget {
        readonly FolderSolution solution;
        public DteTarget(FolderSolution solution) { this.solution = solution; }
        public Solution Solution { get { return VsObject.Create<Solution>(new SolutionTarget(solution)); } }
        public object ActiveSolutionProjects { get { return new object[] { solution.Project.Self }; } }
        public Events Events { get { return solution.Events; } }
        // No text editor options are set, so the code generator keeps its own layout.
        public Properties get_Properties(string category, string page) { return null; }
    }
    public class SolutionTarget {
        readonly FolderSolution solution;
        public SolutionTarget(FolderSolution solution) { this.solution = solution; }
        public Projects Projects { get { return VsObject.Create<Projects>(new Items(new[] { solution.Project.Self })); } }
        public ProjectItem FindProjectItem(string FileName) { return solution.Project.Find(Path.GetFullPath(FileName)); }
    }
    public class EventsTarget {
        readonly FolderSolution solution;
        public EventsTarget(FolderSolution solution) { this.solution = solution; }
        public DocumentEvents get_DocumentEvents(Document WindowFilter) { return solution.DocumentEvents; }
        public ProjectItemsEvents ProjectItemsEvents { get { return solution.ProjectItemsEvents; } }
        public ProjectsEvents ProjectsEvents { get { return solution.ProjectsEvents; } }
        public SolutionEvents SolutionEvents { get { return solution.SolutionEvents; } }
        public WindowEvents get_WindowEvents(Window WindowFilter) { return solution.WindowEvents; }
    }
    public class VsSolutionTarget {
        readonly FolderSolution solution;
        public VsSolutionTarget(FolderSolution solution) { this.solution = solution; }
        public int GetProjectOfUniqueName(string pszUniqueName, out IVsHierarchy ppHierarchy) {
            ppHierarchy = pszUniqueName == solution.Project.UniqueName ? solution.Hierarchy : null;
            return ppHierarchy != null ? 0 : unchecked((int)0x80004005);
        }
    }
}
