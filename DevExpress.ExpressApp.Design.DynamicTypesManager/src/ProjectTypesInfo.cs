/*
 * Holds per-project type data: registered types by name, the source file name for each type,
 * primary types keyed by string, the project's assemblies, and an exception flag.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System;
    using System.Collections.Generic;
    using System.Reflection;

    public class ProjectTypesInfo {
        public ProjectTypesInfo() {
            RegisteredTypes = new Dictionary<string, Type>();
            SourceFileNames = new Dictionary<Type, string>();
            SourcePrimaryTypes = new Dictionary<string, Type>();
            ProjectAssemblies = new List<Assembly>();
        }
        /// <summary>
        /// Clears every collection and the flag, but keeps the dictionary and list objects
        /// themselves.
        /// </summary>
        public void Reset() {
            RegisteredTypes.Clear();
            SourceFileNames.Clear();
            ProjectAssemblies.Clear();
            SourcePrimaryTypes.Clear();
            IsExceptionOccurs = false;
        }
        /// <summary>
        /// SourcePrimaryTypes and the exception flag do not affect this test.
        /// </summary>
        public bool IsEmpty {
            get { return (SourceFileNames.Count == 0 && RegisteredTypes.Count == 0 && ProjectAssemblies.Count == 0); }
        }
        public IDictionary<string, Type> RegisteredTypes { get; private set; }
        public IDictionary<Type, string> SourceFileNames { get; private set; }
        public IDictionary<string, Type> SourcePrimaryTypes { get; private set; }
        public IList<Assembly> ProjectAssemblies { get; private set; }
        public bool IsExceptionOccurs { get; set; } 
    }
}
