// Stand-in for the framework's design-time project helper (DevExpress.ExpressApp.Design.Core).
using System;
using System.IO;
using System.Linq;

namespace DevExpress.ExpressApp.Design.Core {
    public class ProjectWrapper {
        readonly EnvDTE.Project project;
        ProjectWrapper(EnvDTE.Project project) { this.project = project; }
        public static ProjectWrapper Create(EnvDTE.Project project) { return new ProjectWrapper(project); }
        public string FullName { get { return project.FullName; } }
        // The version suffix of the framework assemblies the project references ("DevExpress.ExpressApp.v13.2" gives ".v13.2").
        public string GetXafVersionPostfix() {
            var vsProject = project.Object as VSLangProj.VSProject;
            if (vsProject != null)
                foreach (VSLangProj.Reference reference in vsProject.References)
                    if (reference.Name.StartsWith("DevExpress.ExpressApp.v"))
                        return reference.Name.Substring("DevExpress.ExpressApp".Length);
            return string.Empty;
        }
        // A file can be edited unless it is read-only.
        public static bool CanEditFile(string[] fileNames, IServiceProvider serviceProvider) {
            return fileNames.All(f => !File.Exists(f) || (File.GetAttributes(f) & FileAttributes.ReadOnly) == 0);
        }
    }
}
