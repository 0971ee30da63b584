/*
 * Keeps a design-time catalogue for each project of the classes, interfaces and enums declared in
 * its .cs and .vb files. Each declaration is parsed into an ObjectModel, and the catalogue also
 * holds types from the project's referenced assemblies. It pushes that catalogue into
 * XafTypesInfo. Initialize must run first, because it sets the DTE and the type resolution service
 * that the other members use. IDE events for saved, added, removed and renamed files and renamed
 * projects then keep the cached ProjectTypesInfo entries in step. Name lookups go through the
 * cache, the project assemblies, C# keywords, qualifiers, the enclosing namespace and the file's
 * usings, in that order. Two flags stop rebuilds and refreshes from re-entering one another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.Design;
using System.IO;
using System.CodeDom.Compiler;
using System.CodeDom;
using System.ComponentModel;
using DevExpress.CodeParser;
using System.Windows.Forms;
using EnvDTE;
using Microsoft.VisualStudio.Shell.Interop;
using EnvDTE80;
using VSLangProj;
using DevExpress.ExpressApp.Utils;
using System.Drawing;
using Microsoft.VisualStudio.Shell.Design;
using VSLangProj80;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using DevExpress.ExpressApp.Design.Core;
using DevExpress.ExpressApp;
using DevExpress.CodeParser.VB;
using DevExpress.CodeParser.CSharp;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;

namespace DevExpress.ExpressApp.Design.DynamicTypesManager{
    /// <summary>
    /// Type lookups and entity checks always work against the "active" project chosen by
    /// FindActiveProject, so the same call can give different answers as the pinned project, the
    /// focused window or the solution selection changes.
    /// </summary>
    public class DynamicTypesManager : IDynamicTypesManager {
        /// <summary>
        /// Per-project caches keyed by Project.FullName. An entry is created on the first request
        /// and moved by projectsEvents_ItemRenamed when the project is renamed. FreeModel empties
        /// the whole map.
        /// </summary>
        Dictionary<string, ProjectTypesInfo> projectTypesInfos;
        /// <summary>
        /// Description providers attached to ObjectModels by RegisterTypes. FreeModel removes and
        /// disposes them, so each one must be recorded here when it is attached.
        /// </summary>
        Dictionary<ObjectModel, DesignTypeDescriptionProvider> registeredProviders;
        ITypeResolutionService typeResolutionService;
        IServiceProvider serviceProvider;
        /// <summary>
        /// Maps C# keyword spellings to runtime types. FindTypeCore uses it as the last fallback,
        /// after the cache and the project assemblies.
        /// </summary>
        private Dictionary<string, Type> simpleTypes;
        private DTE dte;
        private bool isInitProjectTypes;
        private DocumentEvents documentEvents;
        private ProjectItemsEvents projectItemsEvents;
        private ProjectsEvents projectsEvents;
        private SolutionEvents solutionEvents;
        private WindowEvents windowEvents;
        /// <summary>
        /// Counts open users from BeginUse/EndUse. While it is above zero, InitProjectTypes keeps
        /// the existing models instead of re-parsing sources.
        /// </summary>
        private int editorsCount;
        /// <summary>
        /// Full name of the project whose document window was last activated. FindActiveProject
        /// uses it as its third choice.
        /// </summary>
        private string projectFullName;
        /// <summary>
        /// A project pinned by SetActiveProject. While it is set, FindActiveProject returns it
        /// whatever file or window is asked about.
        /// </summary>
        private Project initializeActiveProject;
        /// <summary>
        /// Nesting depth of SetActiveProject calls. Only the outermost Set pins a project, and only
        /// the matching last ClearActiveProject unpins it.
        /// </summary>
        private int lockCounter;

        public DynamicTypesManager() {
            projectTypesInfos = new Dictionary<string, ProjectTypesInfo>();
            registeredProviders = new Dictionary<ObjectModel, DesignTypeDescriptionProvider>();
            InitializeSimpleTypes();
        }
        /// <summary>
        /// Joins the IDE's file, project, solution and window events to their handlers, once.
        /// </summary>
        private void SubscribeEvents() {
            if (documentEvents != null) {
                return;
            }
            Events2 events = (Events2)dte.Events;
            documentEvents = events.get_DocumentEvents(null);
            documentEvents.DocumentSaved += DocumentEvents_DocumentSaved;
            projectItemsEvents = events.ProjectItemsEvents;
            projectItemsEvents.ItemAdded += ProjectItemsEvents_ItemAdded;
            projectItemsEvents.ItemRemoved += ProjectItemsEvents_ItemRemoved;
            projectItemsEvents.ItemRenamed += ProjectItemsEvents_ItemRenamed;
            projectsEvents = events.ProjectsEvents;
            projectsEvents.ItemRenamed += projectsEvents_ItemRenamed;
            solutionEvents = events.SolutionEvents;
            solutionEvents.AfterClosing += SolutionEvents_AfterClosing;
            windowEvents = events.get_WindowEvents(null);
            windowEvents.WindowActivated += windowEvents_WindowActivated;
        }

        private bool IsGenericType(string typeFullName) {
            // A name counts as generic if it has C# angle brackets or a VB parenthesis anywhere.
            // For example, "List<int>" and "List(Of Integer)" both match, while "System.String"
            // does not.
            return typeFullName.Contains("<") || typeFullName.Contains("(");
        }
        private void InitDefaultAssemblies(IList<Assembly> assemblies){
            // The assembly of System.Drawing.Image is always placed first. Because
            // FindTypeInProjectAssemblies searches in list order, a type there wins over a
            // same-named type in a project reference.
            assemblies.Add(typeof(Image).Assembly);
        }
        private void InitProjectAssemblies(Project dteProject, IList<Assembly> projectAssemblies) {
            // The list is cleared first, so calling this again replaces the project's assemblies
            // rather than adding duplicates. For projects that are not VSProject2, only the
            // default assembly remains and the image loader is left as it was.
            projectAssemblies.Clear();
            InitDefaultAssemblies(projectAssemblies);
            if (dteProject.Object is VSProject2) {
                ImageLoader.Reset();
                foreach (Reference reference in ((VSProject2)dteProject.Object).References) {
                    // For a project-to-project reference, the referenced project's AssemblyName
                    // property is used, because the reference's Name may differ from the built
                    // assembly name. Other references use Name directly.
                    string assemblyName = reference.SourceProject != null ? reference.SourceProject.Properties.Item("AssemblyName").Value.ToString() : reference.Name;
                    // Resolution goes through the IDE's type resolution service with throwOnError
                    // set to false. An unresolved reference gives null and is simply left out of
                    // the list.
                    Assembly assembly = typeResolutionService.GetAssembly(new AssemblyName(assemblyName), false);
                    if (assembly != null) {
                        projectAssemblies.Add(assembly);
                        Assembly.LoadFrom(assembly.CodeBase);
                    }
                }
                // One image source is built per resolved assembly, using its simple name. This
                // lets the image loader find images embedded in any referenced assembly.
                List<ImageSource> imageSources = new List<ImageSource>();
                foreach (Assembly assembly in projectAssemblies) {
                    imageSources.Add(new AssemblyResourceImageSource(assembly.GetName().Name));
                }
                ProjectWrapper projectWrapper = ProjectWrapper.Create(dteProject);
                // The images assembly name gets the project's framework version postfix, so images
                // come from the same version the project references.
                imageSources.Add(new AssemblyResourceImageSource("DevExpress.ExpressApp.Images" + projectWrapper.GetXafVersionPostfix()));
                ImageLoader.Reset();
                ImageLoader.Init(imageSources.ToArray());
            }
        }
        /// <summary>
        /// The flag lets Reset and Refresh return at once while this runs, so nested calls from
        /// refresh handlers cannot start a second rebuild. It is cleared in finally, so a failed
        /// rebuild does not stop later ones.
        /// </summary>
        private void InitProjectTypes() {
            isInitProjectTypes = true;
            try {
                // The active project is looked up fresh on each rebuild. SetActiveProject, the
                // last focused window and the solution selection all affect which project's cache
                // is rebuilt.
                Project activeProject = FindActiveProject(null);
                ProjectTypesInfo projectTypesInfo = GetProjectTypesInfo(activeProject);
                if (activeProject != null && projectTypesInfo != null) {
                    // A full re-parse happens when the cache is empty, when registering a
                    // description provider failed last time, or when no editor is in use.
                    // Otherwise the existing ObjectModels are kept and only the assembly list and
                    // images are reloaded.
                    if (projectTypesInfo.IsEmpty || projectTypesInfo.IsExceptionOccurs || editorsCount == 0) {
                        projectTypesInfo.Reset();
                        InitProjectAssemblies(activeProject, projectTypesInfo.ProjectAssemblies);
                        RegisterTypes(activeProject, projectTypesInfo);
                    }
                    else {
                        InitProjectAssemblies(activeProject, projectTypesInfo.ProjectAssemblies);
                    }
                }
                // XafTypesInfo is refreshed even when no project was found. The global types info
                // then reflects whatever GetTypes returns for the empty or unchanged cache.
                RefreshTypesInfo();
            }
            finally {
                isInitProjectTypes = false;
            }
        }
        public Project FindActiveProject(string sourceFileName) {
            // Priority order: the pinned project, then the project containing sourceFileName, then
            // the project of the last activated document window, then the first selected solution
            // project. If none of these gives a project, the result is null.
            if (initializeActiveProject != null) {
                return initializeActiveProject;
            }
            if (sourceFileName != null) {
                // FindProjectItem searches the whole solution. A file outside every project gives
                // null, and the search falls through to the next rule.
                ProjectItem projectItem = dte.Solution.FindProjectItem(sourceFileName);
                if (projectItem != null) {
                    return projectItem.ContainingProject;
                }
            }
            // projectFullName can name a project that has since closed. In that case no project
            // matches and the solution selection is used.
            if (projectFullName != null) {
                foreach (Project project in dte.Solution.Projects) {
                    if (project.FullName == projectFullName) {
                        return project;
                    }
                }
            }
            // ActiveSolutionProjects can hold several projects. Only the first one is used.
            Array projects = (Array)dte.ActiveSolutionProjects;
            if (projects.Length > 0) {
                return (Project)projects.GetValue(0);
            }
            return null;
        }

        protected virtual ProjectTypesInfo GetActiveProjectTypesInfo() {
            return GetActiveProjectTypesInfo(null);
        }
        protected virtual ProjectTypesInfo GetActiveProjectTypesInfo(string sourceFileName) {
            Project activeProject = FindActiveProject(sourceFileName);
            return GetProjectTypesInfo(activeProject);
        }
        internal virtual ProjectTypesInfo GetProjectTypesInfo(Project dteProject) {
            // A null project gets a new ProjectTypesInfo that is not stored. Anything registered
            // into it is lost when the caller drops it.
            if (dteProject == null) {
                return new ProjectTypesInfo();
            }
            else {
                string key = null;
                try {
                    key = dteProject.FullName;
                }
                catch {
                    return new ProjectTypesInfo();
                }
                ProjectTypesInfo projectTypesInfo = null;                
                // Each project keeps a single ProjectTypesInfo for its lifetime in the map.
                // Handlers that modify the returned object therefore modify the cache itself.
                if (!projectTypesInfos.TryGetValue(key, out projectTypesInfo)) {
                    projectTypesInfo = new ProjectTypesInfo();                    
                    projectTypesInfos[key] = projectTypesInfo;
                }
                return projectTypesInfo;
            }
        }
        private VSLanguageType GetLanguageType(string fileName) {
            if (!string.IsNullOrEmpty(fileName)) {
                // The extension comparison is case-sensitive. "Order.CS" gives ".CS", matches
                // neither case, and the file is treated as not being source.
                if (Path.GetExtension(fileName) == ".cs") {
                    return VSLanguageType.CS;
                }
                if (Path.GetExtension(fileName) == ".vb") {
                    return VSLanguageType.VB;
                }
            }
            return VSLanguageType.None;
        }
        /// <summary>
        /// The whole file is read into memory and parsed with the C# 3.0 or VB 9 parser, chosen by
        /// extension. For any other extension it returns null after reading the file.
        /// </summary>
        private SourceFile LoadSouceFile(string fileName) {
            using (StreamReader streamReader = new StreamReader(fileName)) {
                ISourceReader sourceReader = new SourceStringReader(streamReader.ReadToEnd(), 1, 1);
                switch (GetLanguageType(fileName)) {
                    case VSLanguageType.CS:
                        return new CSharp30Parser().Parse(sourceReader) as SourceFile;
                    case VSLanguageType.VB:
                        return new VB90Parser().Parse(sourceReader) as SourceFile;
                    default:
                        return null;
                }
            }
        }
        /// <summary>
        /// Returns a fully built list, not a lazy sequence. The project tree is walked once, before
        /// any file is parsed.
        /// </summary>
        private IEnumerable<string> CollectSourceFiles(Project project) {
            List<string> fileNames = new List<string>();
            CollectSourceFiles(project.ProjectItems, fileNames);
            return fileNames;
        }
        private void CollectSourceFiles(ProjectItems projectItems, IList<string> fileNames) {
            // Recurses into each item's children. Nested files such as a designer file under its
            // main file are collected at any depth.
            foreach (ProjectItem projectItem in projectItems) {
                // Only the item's first file name is looked at. Items whose first name has another
                // extension, such as folders, are skipped but still descended into.
                string fileName = projectItem.get_FileNames(0);
                if (GetLanguageType(fileName) != VSLanguageType.None) {
                    fileNames.Add(fileName);
                }
                CollectSourceFiles(projectItem.ProjectItems, fileNames);
            }
        }
        private void RegisterTypes(Project dteProject, ProjectTypesInfo projectTypesInfo) {
            RegisterTypes(CollectSourceFiles(dteProject), projectTypesInfo);
        }
        internal List<ObjectModel> RegisterTypesCore(SourceFile sourceFile, string sourceFileName, ProjectTypesInfo projectTypesInfo){
            List<ObjectModel> entityTypes = new List<ObjectModel>();
            try {
                // Classes are registered first, then interfaces, then enums. This order decides
                // which model is already in RegisteredTypes when a later declaration with the same
                // full name is merged by RegisterType.
                foreach (Class classInfo in sourceFile.AllTypes.OfType<Class>()) {
                    entityTypes.Add(RegisterType(classInfo, projectTypesInfo, sourceFileName));
                }
                foreach (CodeParser.Interface interfaceInfo in sourceFile.AllTypes.OfType<CodeParser.Interface>()) {
                    entityTypes.Add(RegisterType(interfaceInfo, projectTypesInfo, sourceFileName));
                }
                foreach (Enumeration enumerationInfo in sourceFile.AllTypes.OfType<Enumeration>()) {
                    entityTypes.Add(RegisterType(enumerationInfo, projectTypesInfo, sourceFileName));
                }
            } catch { }
            return entityTypes;
        }
        protected void RegisterTypes(IEnumerable<string> sourceFiles, ProjectTypesInfo projectTypesInfo) {
            // Keyed by the parsed SourceFile, with the path as value. Every file is parsed before
            // any type is registered, so a file that fails to read or parse contributes nothing.
            Dictionary<SourceFile, string> sources = new Dictionary<SourceFile, string>();
            foreach (string sourceFileName in sourceFiles) {
                try {
                    if (File.Exists(sourceFileName)) {
                        SourceFile sourceFile = LoadSouceFile(sourceFileName);
                        if (sourceFile != null) {
                            sources[sourceFile] = sourceFileName;
                        }
                    }
                }
                catch { }
            }
            List<ObjectModel> entityTypes = new List<ObjectModel>();
            foreach (KeyValuePair<SourceFile, string> pair in sources) {
                entityTypes.AddRange(RegisterTypesCore(pair.Key, pair.Value, projectTypesInfo));
            }
            // Description providers are attached only after all files are registered. Enums never
            // get one.
            foreach (ObjectModel entityType in entityTypes) {
                if (!entityType.IsEnum) {
                    try {
                        DesignTypeDescriptionProvider provider = new DesignTypeDescriptionProvider(entityType);
                        entityType.RegisterDescriptionProvider(provider);
                        registeredProviders[entityType] = provider;
                    }
                    catch {
                        // The failure is recorded rather than thrown. The flag makes the next
                        // InitProjectTypes do a full re-parse even while editors are open.
                        projectTypesInfo.IsExceptionOccurs = true;
                    }
                }
            }
        }
        private Type FindTypeInProjectAssemblies(IList<Assembly> projectAssemblies, string typeName) {
            // Assemblies are tried in list order and the first hit wins.
            foreach (Assembly assembly in projectAssemblies) {
                Type type = null;
                try {
                    type = assembly.GetType(typeName);
                }
                catch(System.TypeLoadException) { }
                if (type != null) {
                    return type;
                }
            }
            return null;
        }
        private Type FindTypeCore(ProjectTypesInfo projectTypesInfo, string typeFullName, LanguageElement languageElement) {
            if (IsGenericType(typeFullName)) {
                // A '(' anywhere marks VB syntax, and it is checked before '<'.
                bool isVB = typeFullName.Contains('(');
                string baseTypeName = isVB ? typeFullName.Substring(0, typeFullName.IndexOf('(')) : typeFullName.Substring(0, typeFullName.IndexOf('<'));
                // Drops the opening bracket after the base name and the last character of the
                // string. For "System.Collections.Generic.List<int>", the base is
                // "System.Collections.Generic.List" (31 characters) and the arguments come from
                // Substring(32, 3), which gives "int".
                string argumentsString = typeFullName.Substring(baseTypeName.Length + 1, typeFullName.Length - baseTypeName.Length - 2).Trim();
                if (isVB) {
                    string vbInheritsString = "Of ";
                    // VB argument lists must start with "Of ". "List(Of Integer)" becomes
                    // "Integer", while "List(Integer)" gives null.
                    if (argumentsString.StartsWith(vbInheritsString)) {
                        argumentsString = argumentsString.Substring(vbInheritsString.Length);
                    }else{
                        return null;
                    }
                }
                string[] arguments = argumentsString.Split(',');
                // The generic definition is looked up by its CLR arity name. Two comma-separated
                // arguments look up "Name`2", for example
                // "System.Collections.Generic.Dictionary`2".
                Type genericTypeDefinition = FindTypeCore(projectTypesInfo, baseTypeName + "`" + arguments.Length);
                if (genericTypeDefinition != null) {
                    Type[] argumentTypes = new Type[arguments.Length];
                    for (int i = 0; i < arguments.Length; i++) {
                        // Each argument goes through the full FindType search with the same
                        // language element, so namespaces and usings apply to it too. A single
                        // unresolved argument makes the whole lookup return null.
                        Type argumentType = FindType(arguments[i].Trim(), languageElement);
                        if (argumentType == null) {
                            return null;
                        }
                        else {
                            argumentTypes[i] = argumentType;
                        }
                    }
                    // The constructed type is wrapped in GenericTypeWrapper. The result is not
                    // cached in RegisteredTypes, unlike the non-generic path.
                    return new GenericTypeWrapper(genericTypeDefinition.MakeGenericType(argumentTypes));
                }
            }else{
                return FindTypeCore(projectTypesInfo, typeFullName);
            }
            return null;
        }
        private Type FindTypeCore(ProjectTypesInfo projectTypesInfo, string typeFullName) {
            
            Type type = null;
            // RegisteredTypes doubles as a lookup cache. A hit returns at once, including
            // ObjectModels from source and types cached by earlier lookups.
            if (!projectTypesInfo.RegisteredTypes.TryGetValue(typeFullName, out type)) {
                if (type == null && projectTypesInfo.ProjectAssemblies.Count > 0) {
                    try {
                        // Any exception from the assembly search is ignored, and the lookup goes
                        // on to the keyword table.
                        type = FindTypeInProjectAssemblies(projectTypesInfo.ProjectAssemblies, typeFullName);
                    }
                    catch {
                    }
                }
                if (type == null) {
                    // Only exact C# keywords match. For example, "int" gives System.Int32, but
                    // "Integer" or "System.Int32" are not found here.
                    simpleTypes.TryGetValue(typeFullName, out type);
                }
                if (type != null) {
                    // Found types are cached under the name that was asked for. A later "int"
                    // lookup hits the cache, and the entry is also returned by GetTypesCore.
                    // Misses are not cached, so they repeat the full search each time.
                    projectTypesInfo.RegisteredTypes[typeFullName] = type;
                }
            }
            return type;
        }
        private Type FindType(string typeName, LanguageElement languageElement) {
            ProjectTypesInfo activeProjectTypesInfo = GetActiveProjectTypesInfo();
            // The name is first tried exactly as given, without generic parsing. Only the
            // namespace-qualified attempts below go through the generic-aware overload.
            Type type = FindTypeCore(activeProjectTypesInfo, typeName);
            if (type != null) {
                return type;
            }
            
            if (languageElement != null) {
                // A qualified reference such as "global.System.String" resolves only against its
                // qualifier. The current namespace and usings are not tried.
                CodeParser.Expression qualifier = languageElement is IHasQualifier ? ((IHasQualifier)languageElement).Qualifier : null;
                string qualifierString = qualifier != null ? qualifier.ToString() : null;
                if (qualifierString != null) {
                    // "global." is stripped, so a qualifier "global.System" with name "String"
                    // looks up "System.String".
                    if ((qualifierString != null) && qualifierString.StartsWith("global.")){
                        qualifierString = qualifierString.Substring("global.".Length);
                    }
                    string fullName = qualifierString + "." + typeName;
                    return FindTypeCore(activeProjectTypesInfo, fullName, languageElement);
                }
                else {
                    string fullName = typeName;
                    // The enclosing namespace, with any root namespace prefix from GetNamespace,
                    // is tried before the usings. A type in the current namespace therefore wins
                    // over a same-named type from a using.
                    string namespaceString = GetNamespace(languageElement);
                    if (!string.IsNullOrEmpty(namespaceString)) {
                        fullName = namespaceString + "." + typeName;
                    }
                    Type typeInCurrentNamespace = FindTypeCore(activeProjectTypesInfo, fullName, languageElement);
                    if (typeInCurrentNamespace != null) {
                        return typeInCurrentNamespace;
                    }
                    // Usings are tried in the key order of the source file's using list, and the
                    // first one that resolves wins.
                    foreach (string namespaceUsing in languageElement.GetSourceFile().UsingList.Keys) {
                        fullName = namespaceUsing + "." + typeName;
                        Type typeInUsingNamespace = FindTypeCore(activeProjectTypesInfo, fullName, languageElement);
                        if (typeInUsingNamespace != null) {
                            return typeInUsingNamespace;
                        }
                    }
                }
            }
            return null;
        }
        private ObjectModel RegisterType(TypeDeclaration classInfo, ProjectTypesInfo projectTypesInfo, string sourceFileName) {
            // The file name without its last extension is lowercased. "Order.BO.Designer.cs" gives
            // "order.bo.designer", which ends with ".bo.designer", so it counts as the designer
            // part of the type.
            bool isPartialType = Path.GetFileNameWithoutExtension(sourceFileName).ToLower().EndsWith(".bo.designer");
            ObjectModel photoType = new ObjectModel(this, classInfo);
            projectTypesInfo.SourceFileNames[photoType] = sourceFileName;
            // An entry may already exist from another file with the same full name. It may also be
            // a non-ObjectModel type cached by an earlier lookup, and then no partial linking
            // happens.
            bool hasType = projectTypesInfo.RegisteredTypes.ContainsKey(photoType.FullName);
            if (hasType) {
                ObjectModel existedModel = projectTypesInfo.RegisteredTypes[photoType.FullName] as ObjectModel;
                if (existedModel != null) {
                    // The designer-file model becomes the main model and takes the existing one as
                    // its partial. A model from any other file is attached as a partial of the
                    // existing one.
                    if (isPartialType) {
                        photoType.SetPartialModel(existedModel);
                    }
                    else {
                        existedModel.SetPartialModel(photoType);
                    }
                }
            }
            // Only the first type found in a designer file becomes that file's primary type. Types
            // from other files never become primary, so GetRegisteredEntityTypes only sees
            // designer-file types.
            if (isPartialType && !projectTypesInfo.SourcePrimaryTypes.ContainsKey(sourceFileName)) {
                projectTypesInfo.SourcePrimaryTypes[sourceFileName] = photoType;
            }
            // A designer-file model always takes the name slot. A model from any other file takes
            // it only when the name is new, so an existing entry, ObjectModel or not, is kept.
            if ((!hasType) || isPartialType) {
                projectTypesInfo.RegisteredTypes[photoType.FullName] = photoType;
            }
            return photoType;
        }
        void InitializeSimpleTypes()
        {
            // The table is rebuilt on each call. Add would throw if a key were listed twice.
            simpleTypes = new Dictionary<string, Type>();
            simpleTypes.Add("string", typeof(System.String));
            simpleTypes.Add("bool", typeof(Boolean));
            simpleTypes.Add("sbyte", typeof(SByte));
            simpleTypes.Add("byte", typeof(Byte));
            simpleTypes.Add("short", typeof(Int16));
            simpleTypes.Add("ushort", typeof(UInt16));
            simpleTypes.Add("int", typeof(Int32));
            simpleTypes.Add("uint", typeof(UInt32));
            simpleTypes.Add("long", typeof(Int64));
            simpleTypes.Add("ulong", typeof(UInt64));
            simpleTypes.Add("float", typeof(float));
            simpleTypes.Add("double", typeof(double));
            simpleTypes.Add("decimal", typeof(Decimal));
            simpleTypes.Add("char", typeof(Char));
        }
        private void CheckEntitySourceFile(string sourceFileName, int entitiesCount) {
            if (entitiesCount == 0) {
                throw new InvalidOperationException(string.Format(Resources.Resources.CodeFileNoEntityType, sourceFileName));
            }
        }
        private void CheckEntityTypeName(string sourceFileName, string entityName) {
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo(sourceFileName);
            int entitiesCount = 0;
            List<string> fullNames = new List<string>();
            foreach (Type type in projectTypesInfo.RegisteredTypes.Values) {
                // Only ObjectModels are counted, and they are matched by short name. Types from
                // referenced assemblies never cause the duplicate-name error.
                if (type is ObjectModel && type.Name == entityName) {
                    entitiesCount++;
                    fullNames.Add(type.FullName);
                }
            }
            string joinedFullNames = string.Join(", ", fullNames.ToArray());
            // One or zero matches pass. Two models such as "A.Order" and "B.Order" throw, with
            // "A.Order, B.Order" in the message.
            if (entitiesCount > 1) {
                throw new InvalidOperationException(string.Format(Resources.Resources.SeveralClassesWithSameName, entityName, joinedFullNames));
            }
        }
        private void RemoveSourceFileTypes(string sourceFileName, ProjectTypesInfo projectTypesInfo) {
            // The list is copied because GetTypesBySourceFile enumerates SourceFileNames lazily,
            // and the loop removes entries from it.
            foreach (Type type in new List<Type>(GetTypesBySourceFile(sourceFileName))) {
                projectTypesInfo.SourceFileNames.Remove(type);
                projectTypesInfo.RegisteredTypes.Remove(type.FullName);
                projectTypesInfo.SourcePrimaryTypes.Remove(sourceFileName);
            }
        }

        private void ProjectItemsEvents_ItemRenamed(ProjectItem projectItem, string oldName) {
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            if (projectTypesInfo.IsEmpty) {
                return;
            }
            string newFileName = projectItem.get_FileNames(0);
            // The old path is built from the new file's directory. For "C:\\P\\New.cs" renamed
            // from "Old.cs", it gives "C:\\P\\Old.cs", so a move to another folder is not matched.
            string oldFileName = Path.Combine(Path.GetDirectoryName(newFileName), oldName);
            // The list is copied first because the loop changes the map GetTypesBySourceFile reads.
            foreach (Type type in new List<Type>(GetTypesBySourceFile(oldFileName))) {
                projectTypesInfo.SourceFileNames[type] = newFileName;
            }
        }
        private void ProjectItemsEvents_ItemRemoved(ProjectItem projectItem) {
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            // Events that arrive before the active project's cache is filled are ignored. The file
            // is picked up by the next full re-parse instead.
            if (projectTypesInfo.IsEmpty) {
                return;
            }
            string fileName = projectItem.get_FileNames(0);
            RemoveSourceFileTypes(fileName, projectTypesInfo);
            RefreshTypesInfo();
        }
        private void ProjectItemsEvents_ItemAdded(ProjectItem projectItem) {
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            if (projectTypesInfo.IsEmpty) {
                return;
            }
            string fileName = projectItem.get_FileNames(0);
            // Only .cs and .vb files are registered. The new file's types are added to the
            // existing cache without re-parsing the rest of the project.
            if (GetLanguageType(fileName) != VSLanguageType.None) {
                RegisterTypes(new string[] { fileName }, projectTypesInfo);
                RefreshTypesInfo();
            }
        }
        private void DocumentEvents_DocumentSaved(Document document) {
            // Saves of documents without an open window are ignored.
            if ((document.ActiveWindow == null)) return;
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            if (projectTypesInfo.IsEmpty) {
                return;
            }
            string fileName = document.FullName;
            if (GetLanguageType(fileName) != VSLanguageType.None) {
                try {
                    // Refresh is locked so the nested RefreshTypesInfo calls made during
                    // re-registration do nothing. The finally block unlocks it before the single
                    // refresh below.
                    RefreshTypesInfoLocked();
                    RemoveSourceFileTypes(fileName, projectTypesInfo);
                    RegisterTypes(new string[] { fileName }, projectTypesInfo);
                    IEnumerable<Type> registeredEntityTypes = GetRegisteredEntityTypes();
                    // registeredEntityTypes is a lazy sequence. Each of the three loops runs the
                    // query again against the current cache.
                    foreach (Type type in registeredEntityTypes) {
                        ((ObjectModel)type).BeginUpdate();
                    }
                    // Every model is put into update mode in its own pass before any is reset, and
                    // none leaves update mode until all are reset.
                    foreach (Type type in registeredEntityTypes) {
                        ((ObjectModel)type).Reset();
                    }
                    foreach (Type type in registeredEntityTypes) {
                        ((ObjectModel)type).EndUpdate();
                    }
                }
                finally {
                    // Unlocking in finally keeps the counter balanced when re-registration throws,
                    // so later refreshes are not blocked.
                    RefreshTypesInfoUnlocked();
                }
                // The refresh after the lock is skipped if the block above threw, because the
                // exception leaves the handler.
                RefreshTypesInfo();
            }
        }
        private void projectsEvents_ItemRenamed(Project Project, string oldName) {
            // The old key is rebuilt from the new path with the old name and the current
            // extension, e.g. "C:\\P\\New.csproj" with oldName "Old" gives "C:\\P\\Old.csproj".
            // The renamed project's own cache is moved, whichever project is active.
            string oldProjectFullName = Path.Combine(Path.GetDirectoryName(Project.FullName), oldName + Path.GetExtension(Project.FullName));
            ProjectTypesInfo projectTypesInfo;
            // A project with no cache, or an empty one, is left alone. Its cache will be created
            // under the new name on the next request.
            if (!projectTypesInfos.TryGetValue(oldProjectFullName, out projectTypesInfo) || projectTypesInfo.IsEmpty) {
                return;
            }
            projectTypesInfos.Remove(oldProjectFullName);
            projectTypesInfos[Project.FullName] = projectTypesInfo;
            RefreshTypesInfo();
        }
        private void windowEvents_WindowActivated(Window GotFocus, Window LostFocus) {
            // Only windows showing a document update the remembered project. Tool windows leave it
            // unchanged.
            if (GotFocus.Document != null) {
                try {
                    projectFullName = GotFocus.Project.FullName;
                }
                catch {
                    projectFullName = null;
                }
            }
        }
        private void SolutionEvents_AfterClosing() {
            // Closing the solution drops every project cache and provider. Zeroing the counter
            // makes the next InitProjectTypes re-parse in full.
            FreeModel();
            editorsCount = 0;
        }

        public event EventHandler TypesInfoRefreshing;
        public event EventHandler TypesInfoRefreshed;

        private void OnTypesInfoRefreshed() {
            if (TypesInfoRefreshed != null) {
                TypesInfoRefreshed(this, EventArgs.Empty);
            }
        }
        private void OnTypesInfoRefreshing() {
            if(TypesInfoRefreshing != null) {
                TypesInfoRefreshing(this, EventArgs.Empty);
            }
        }

        private bool HasAttribute<T>(BaseInfo info){
            // The attribute type is resolved by full name through the project lookup rather than
            // used as typeof(T). When the lookup finds nothing, the answer is false.
            Type attributeType = FindType(typeof(T).FullName);
            return (attributeType != null) && info.FindAttribute(attributeType) != null;
        }
        private bool TryGetAttributeValue<T, V>(BaseInfo info, string propertyName, out V value){
            Type attributeType = FindType(typeof(T).FullName);
            if (attributeType != null) {
                object attribute = info.FindAttribute(attributeType);
                if (attribute != null) {
                    // The property is read by reflection. For example, "Browsable" on
                    // BrowsableAttribute gives a bool. A missing property returns false.
                    PropertyInfo size = attributeType.GetProperty(propertyName);
                    if (size != null) {
                        // The value is unboxed to V, so a property of another type throws
                        // InvalidCastException.
                        value = (V)size.GetValue(attribute, null);
                        return true;
                    }
                }
            }
            value = default(V);
            return false;
        }
        protected void InitTypeInfo(Type type)
        {
            // The cast to DC.TypeInfo throws if the global types info holds another ITypeInfo
            // implementation for this type.
            DC.TypeInfo parentType = (DC.TypeInfo)XafTypesInfo.Instance.FindTypeInfo(type);
            parentType.IsDomainComponent = true;
            bool isBrowsable, isIndexed;
            // A type without a Browsable attribute that can be read is visible.
            parentType.IsVisible = TryGetAttributeValue<BrowsableAttribute, bool>(parentType, "Browsable", out isBrowsable) ? isBrowsable : true;
            foreach (IMemberInfo ownMember in parentType.OwnMembers){
                XafMemberInfo member = (XafMemberInfo)ownMember;
                // A member is visible only when its type is visible and its own Browsable
                // attribute, if any, allows it.
                member.IsVisible = parentType.IsVisible && (TryGetAttributeValue<BrowsableAttribute, bool>(member, "Browsable", out isBrowsable) ? isBrowsable : true);
                int size;
                if(TryGetAttributeValue<SizeAttribute,int>(member, "Size", out size)){
                    member.Size = size;
                }
                // IsAggregated is written for every own member, so a stale value from a previous
                // pass is always overwritten.
                member.IsAggregated = HasAttribute<AggregatedAttribute>(member);
                ITypeInfo listElementType = member.ListElementTypeInfo;
                // For an aggregated collection with an Association name, the non-list members of
                // the element type that carry the same name are marked as the owner reference. For
                // example, Order.Lines [Aggregated, Association("OL")] marks OrderLine.Order
                // [Association("OL")].
                if (member.IsAggregated && listElementType!=null){
                    string memberAssociationName;
                    if (TryGetAttributeValue<AssociationAttribute, string>(member, "Name", out memberAssociationName)){
                        ITypeInfo memberListElementType = member.ListElementTypeInfo;
                        foreach (IMemberInfo memberInfo in memberListElementType.OwnMembers) {
                            XafMemberInfo xafMemberInfo = (XafMemberInfo)memberInfo;
                            if (!xafMemberInfo.IsList) {
                                string memberInfoAssociationName;
                                if (TryGetAttributeValue<AssociationAttribute, string>(xafMemberInfo, "Name", out memberInfoAssociationName)) {
                                    if (memberAssociationName == memberInfoAssociationName) {
                                        xafMemberInfo.IsReferenceToOwner = true;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        #region IDynamicTypesManager Members
        public void Reset() {
            // Calls made while InitProjectTypes is running, for example from refresh handlers, are
            // ignored.
            if (isInitProjectTypes) {
                return;
            }
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            // The active project's cache is cleared before the rebuild.
            projectTypesInfo.Reset();
            InitProjectTypes();
        }
        public virtual void Refresh() {
            if (isInitProjectTypes) {
                return;
            }
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            // The values are copied into a list before Reset, so the loop sees the instances that
            // were registered before the rebuild, whatever the rebuild does to the map.
            IEnumerable<Type> oldTypes = new List<Type>(projectTypesInfo.RegisteredTypes.Values);
            Reset();
            IDictionary<string, Type> newTypes = projectTypesInfo.RegisteredTypes;
            foreach (Type newType in oldTypes) {
                Type oldType = null;
                // For each earlier ObjectModel whose full name is registered again, the earlier
                // instance is put back under that name in place of the one just built.
                if (newType is ObjectModel && newTypes.TryGetValue(newType.FullName, out oldType)) {
                    newTypes[newType.FullName] = newType;
                    // The source file mapping is moved from the just-built instance to the earlier
                    // one. This indexer throws if the just-built type has no source entry.
                    string sourceFileName = projectTypesInfo.SourceFileNames[oldType];
                    projectTypesInfo.SourceFileNames[newType] = sourceFileName;
                    projectTypesInfo.SourceFileNames.Remove(oldType);
                    // If the just-built instance was its file's primary type, the earlier instance
                    // takes that place too. Callers holding the earlier instance then still find
                    // it as registered, mapped and primary.
                    if (projectTypesInfo.SourcePrimaryTypes.ContainsKey(sourceFileName) && projectTypesInfo.SourcePrimaryTypes[sourceFileName] == oldType) {
                        projectTypesInfo.SourcePrimaryTypes[sourceFileName] = newType;
                    }
                }
            }            
        }
        public void RegisterType(Type type){
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            // Adds or overwrites by full name in the active project's cache. A source-parsed model
            // with the same name is replaced and is no longer found by lookups.
            projectTypesInfo.RegisteredTypes[type.FullName] = type;
        }
        public void Initialize(IServiceProvider serviceProvider, IVsHierarchy pvHier, bool designMode) {
            // Design mode hard-resets the global types info and sets static flags for the whole
            // process. Other callers in the process see them as well.
            if (designMode) {
                XafTypesInfo.HardReset();
                ModelApplicationCreator.DebugMode = true;
                DesignerOnlyCalculator.IsRunFromDesigner = true;
            }
            projectFullName = null;
            this.serviceProvider = serviceProvider;
            // The DTE must be set before SubscribeEvents and FindActiveProject, which read it.
            dte = (DTE)serviceProvider.GetService(typeof(DTE));
            SubscribeEvents();
            DynamicTypeService dynamicTypeService = (DynamicTypeService)serviceProvider.GetService(typeof(DynamicTypeService));
            // The resolution service is obtained for the given hierarchy. InitProjectAssemblies
            // needs it to resolve references, so it must be set before InitProjectTypes.
            typeResolutionService = dynamicTypeService.GetTypeResolutionService(pvHier);
            InitProjectTypes();
        }


        /// <summary>
        /// Nesting counter for RefreshTypesInfoLocked/Unlocked. RefreshTypesInfo does nothing while
        /// it is above zero.
        /// </summary>
        private int lockRefreshTypesInfo;
        private void RefreshTypesInfoLocked() {
            lockRefreshTypesInfo++;
        }
        private void RefreshTypesInfoUnlocked() {
            // The counter never goes below zero, so an extra unlock is ignored.
            if (lockRefreshTypesInfo > 0) {
                lockRefreshTypesInfo--;
            }
        }        
        public void RefreshTypesInfo() {
            // A locked refresh is skipped, not queued. The code holding the lock must refresh on
            // its own afterwards.
            if (lockRefreshTypesInfo == 0) {
                OnTypesInfoRefreshing();
                // The global types info is cleared and rebuilt from GetTypes. Only types that pass
                // IsEntityType get their visibility, sizes and aggregation set up.
                XafTypesInfo.HardReset();
                List<Type> entityTypes = new List<Type>(GetTypes());
                foreach (Type type in entityTypes) {                    
                    if (IsEntityType(type)) {                   
                        InitTypeInfo(type);
                    }
                }
                OnTypesInfoRefreshed();
            }
        }
        public bool IsEntityType(Type type) {
            // An entity provider answers first. Types it rejects are still entities when the
            // non-persistent helper treats them as exported.
            IEntityProvider provider = GetEntityProvider(type);
            if (provider != null) {
                return true;
            } else {
                return new NonPersistentExportedTypeHelper().IsExportedType(type);
            }
        }
        public Type FindType(Member member) {
           return FindType(member.MemberType, member);
        }
        public Type FindType(DevExpress.CodeParser.Attribute attribute)
        {
            Type type = null;
            // A short name such as "Browsable" first tries "BrowsableAttribute" and then
            // "Browsable". A name that already ends in "Attribute" is tried once, as written.
            if (!attribute.Name.EndsWith("Attribute"))
            {
                type = FindType(attribute.Name + "Attribute", attribute);
            }
            if (type == null)
            {
                return FindType(attribute.Name, attribute);
            }
            return type;
        }
        public Type FindType(LanguageElement languageElement) {
            return FindType(languageElement.Name, languageElement);
        }
        public Type FindType(string typeFullName) {
            return FindType(typeFullName, null);
        }
        public IEnumerable<Type> GetRegisteredEntityTypes() {
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            // The primary types are copied into a list when enumeration starts. The sequence is
            // lazy, so this happens on each enumeration, not when it is called.
            List<Type> registeredTypes = new List<Type>(projectTypesInfo.SourcePrimaryTypes.Values);
            foreach (Type registeredType in registeredTypes) {
                ICodeProvider codeProvider = GetCodeProvider(registeredType);
                // Only ObjectModels that have a source-code provider are yielded. These are
                // primary types of .cs or .vb files that the provider accepts as entities.
                if ((registeredType is ObjectModel) && (codeProvider != null)) {
                    yield return registeredType;
                }
            }
        }
        private IEnumerable<Type> GetTypesCore() {
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo();
            // Registered types come first, including types cached by lookups under names such as
            // "int".
            foreach (Type type in projectTypesInfo.RegisteredTypes.Values) {
                yield return type;
            }
            foreach (Assembly assembly in projectTypesInfo.ProjectAssemblies) {
                // An assembly whose exported types cannot be loaded contributes nothing and does
                // not stop the other assemblies.
                Type[] exportedTypes = new Type[0];
                try {
                    exportedTypes = assembly.GetExportedTypes();
                }catch{}
                foreach (Type exportedType in exportedTypes) {
                    // Exported types whose full name is already a key in RegisteredTypes are
                    // skipped, so a source model hides a compiled type of the same name.
                    if (!projectTypesInfo.RegisteredTypes.ContainsKey(exportedType.FullName)) {
                        yield return exportedType;
                    }
                }
            }

        }
        public IEnumerable<Type> GetTypes() {
            // Deduplicates by full name. When two types share one, the one enumerated later
            // replaces the earlier one.
            Dictionary<string, Type> dictionary = new Dictionary<string, Type>();
            foreach (Type type in GetTypesCore()) {
                dictionary[type.FullName] = type;
            }
            return dictionary.Values;
        }
        public string FindTypeSourceFileName(Type type) {
            string fileName = null;
            // Only ObjectModels have source files. Any other type returns null without searching.
            if(type is ObjectModel){
                // Every project's cache is searched, not just the active one, and the first
                // project that maps the type wins.
                foreach (ProjectTypesInfo projectTypesInfo in projectTypesInfos.Values) {
                    if (projectTypesInfo.SourceFileNames.TryGetValue(type,out fileName)){
                        break;
                    }
                }
                // File.Exists returns false for null, so a model not mapped in any project also
                // triggers a Refresh and a second search. Refresh ignores the call while
                // InitProjectTypes runs.
                if (!File.Exists(fileName)){
                    Refresh();
                    foreach (ProjectTypesInfo projectTypesInfo in projectTypesInfos.Values) {
                        if (projectTypesInfo.SourceFileNames.TryGetValue(type, out fileName)) {
                            break;
                        }
                    }
                }
            }
            return fileName;
        }
        public void Save(Type type) {
            string sourceFileName = FindTypeSourceFileName(type);
            ObjectModel objectModel = type as ObjectModel;
            if (!string.IsNullOrEmpty(sourceFileName) && objectModel != null) {
                SourceFile sourceFile = objectModel.SourceFile;
                CodeGen codeGen = null;
                // The code generator is chosen by the source file's extension. For any other
                // extension nothing is written, but the model is still reloaded.
                switch (GetLanguageType(sourceFileName)) {
                    case VSLanguageType.CS:
                        codeGen = new CSharpCodeGen();
                        // The C# generator takes its formatting options from the IDE's settings
                        // through the DTE. The VB generator keeps its defaults.
                        CSharpFormattingOptionsLoader loader = new CSharpFormattingOptionsLoader();
                        loader.Load(dte, codeGen.Options);
                        break;
                    case VSLanguageType.VB:
                        codeGen = new VB90CodeGen();
                        break;
                    default:
                        break;
                }
                // The code is generated before the file is opened, so a failure leaves the file as it was.
                if(codeGen != null) {
                    File.WriteAllText(sourceFileName, codeGen.GenerateCode(sourceFile));
                }
                // The model is re-read from disk after writing, so it reflects the generated code
                // as it was parsed.
                Reload(type);
            }
        }
        /// <summary>
        /// Throws when the file has no class or interface. Otherwise it reinitialises the model
        /// from the one of the model's name, or the first one found when none has that name.
        /// </summary>
        public void Reload(Type type) {
            string sourceFileName = FindTypeSourceFileName(type);
            ObjectModel objectModel = type as ObjectModel;
            if (!string.IsNullOrEmpty(sourceFileName) && objectModel != null) {
                SourceFile sourceFile = LoadSouceFile(sourceFileName);
                List<TypeDeclaration> entities = new List<TypeDeclaration>();
                // Only classes and interfaces are considered here. Enums in the file are not
                // counted, unlike in RegisterTypesCore.
                entities.AddRange(sourceFile.AllTypes.OfType<Class>());
                entities.AddRange(sourceFile.AllTypes.OfType<CodeParser.Interface>());
                CheckEntitySourceFile(sourceFileName, entities.Count);
                objectModel.Initialize(entities.FirstOrDefault(entity => entity.Name == objectModel.Name) ?? entities[0]);
            }
        }
        private IEnumerable<Type> GetTypesBySourceFile(string sourceFileName) {
            ProjectTypesInfo projectTypesInfo = GetActiveProjectTypesInfo(sourceFileName);
            // The file's cache is chosen through FindActiveProject with this file, so a pinned
            // project still takes priority over the file's own project.
            Type primaryType = null;
            if (projectTypesInfo.SourcePrimaryTypes.TryGetValue(sourceFileName, out primaryType)) {
                yield return primaryType;
            }
            // The primary type is yielded first. The other types mapped to the file follow,
            // matched by case-insensitive path comparison, and the primary type is not repeated.
            foreach (KeyValuePair<Type, string> typeToSource in projectTypesInfo.SourceFileNames) {
                if ((primaryType == null) || (typeToSource.Key != primaryType)) {
                    // Paths are compared ignoring case, so "C:\\P\\Order.cs" matches
                    // "c:\\p\\order.cs", but a different path form to the same file does not.
                    if ((string.Compare(sourceFileName, typeToSource.Value, true) == 0)) {
                        yield return typeToSource.Key;
                    }
                }
            }
        }
        private IList<Type> GetEntityTypesBySourceFile(string sourceFileName) {
            List<Type> entityTypes = new List<Type>();
            foreach (Type type in GetTypesBySourceFile(sourceFileName)) {
                ICodeProvider codeProvider = GetCodeProvider(type);
                if (codeProvider != null) {
                    entityTypes.Add(type);
                }
            }
            return entityTypes;
        }
        public Type GetEntityTypeBySourceFile(string sourceFileName) {
            // Only types with a source-code provider count, so enums and non-entity classes in the
            // file are ignored.
            IList<Type> entityTypes = GetEntityTypesBySourceFile(sourceFileName);
            if (entityTypes.Count == 0) {
                // With no entity found, the cache is refreshed once and the lookup is retried
                // before giving up with an exception.
                Refresh();
                entityTypes = GetEntityTypesBySourceFile(sourceFileName);
            }
            CheckEntitySourceFile(sourceFileName, entityTypes.Count);
            // The first entity, which is the primary type when it qualifies, is returned only if
            // its short name is unique among the registered models.
            CheckEntityTypeName(sourceFileName, entityTypes[0].Name);
            return entityTypes[0];
        }
        public ICodeProvider GetCodeProvider(Type type) {
            // Only source-based providers are returned. For types without a source file, the
            // provider used is not an ICodeProvider, so the result is null.
            IEntityProvider provider = GetEntityProvider(type);
            if(provider != null && provider is ICodeProvider) {
                return (ICodeProvider)provider;
            }
            return null;
        }
        private IEntityProvider GetEntityProvider(Type type){
            IEntityProvider entityProvider = null;
            // A null file name covers non-ObjectModels and unmapped models. Both are judged by the
            // persistent-object provider instead of by source code.
            string fileName = FindTypeSourceFileName(type);
            if (fileName != null) {
                switch (GetLanguageType(fileName)) {
                    case VSLanguageType.CS:
                        entityProvider = new CSXpoCodeProvider();
                        break;
                    case VSLanguageType.VB:
                        entityProvider = new VBXpoCodeProvider();
                        break;
                    default:
                        break;
                }
            }
            else {
                // Types without source are judged by the persistent-object entity provider.
                entityProvider = new XpoEntityProvider();
            }
            // The provider is returned only if it accepts the type as an entity. A source file
            // with an unknown extension gives no provider at all.
            if (entityProvider != null && entityProvider.IsEntityType(type)) {
                return entityProvider;
            }
            return null;
        }
        public bool CanEditType(Type type) {
            string fileName = FindTypeSourceFileName(type);
            ObjectModel objectModel = type as ObjectModel;            
            // Types without a source file, and non-ObjectModels, show an error box and return
            // false.
            if (!string.IsNullOrEmpty(fileName) && objectModel != null) {
                bool result = ProjectWrapper.CanEditFile(new string[] { fileName }, serviceProvider);
                if (result) {
                    // Strips the file's extension: "C:\\P\\Order.bo.designer.cs" becomes
                    // "C:\\P\\Order.bo.designer".
                    string caption = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(fileName));
                    // A ".designer" part is stripped as well, giving "C:\\P\\Order.bo". The
                    // comparison is case-sensitive, so ".Designer" is not stripped.
                    if (Path.GetExtension(caption) == ".designer") {
                        caption = Path.Combine(Path.GetDirectoryName(fileName), Path.GetFileNameWithoutExtension(caption));
                    }
                    // For a ".bo" base name, that path must be editable too, so a designer-file
                    // type needs both files to be editable.
                    if (Path.GetExtension(caption) == ".bo") {
                        result &= ProjectWrapper.CanEditFile(new string[] { caption }, serviceProvider);
                    }
                }
                return result;
            }
            else {
                MessageBox.Show(string.Format(Resources.Resources.CannotFindSourceFile, type.FullName), Resources.Resources.BusinessObjectEditor, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        private string GetNamespacePrefix() {
            Project activeProject = FindActiveProject(null);
            // The root namespace is used only when the project's code model language equals this
            // fixed identifier. For every other project the prefix is empty.
            if(activeProject != null && activeProject.CodeModel != null && activeProject.CodeModel.Language == "{B5E9BD33-6D3E-4B5D-925E-8A43B79820B4}") {
                return activeProject.Properties.Item("RootNamespace").Value.ToString();
            }
            else {
                return string.Empty;
            }
        }
        public virtual string GetNamespace(LanguageElement languageElement) {
            string namespacePrefix = GetNamespacePrefix();
            // The element's own namespace is read from the parsed source. When the element has no
            // enclosing namespace, null is used.
            string dynamicallyDefinedNamespace = (languageElement.GetNamespace() != null)? languageElement.GetNamespace().Name : null;
            // Both parts present are joined, as with "Root" and "Biz" giving "Root.Biz". If only
            // one part is present, it is returned alone, and if neither is, the result is empty.
            if (!string.IsNullOrEmpty(namespacePrefix) && !string.IsNullOrEmpty(dynamicallyDefinedNamespace)) {
                return namespacePrefix + "." + dynamicallyDefinedNamespace;
            }
            else if (!string.IsNullOrEmpty(namespacePrefix)) {
                return namespacePrefix;
            }
            else if (!string.IsNullOrEmpty(dynamicallyDefinedNamespace)) {
                return dynamicallyDefinedNamespace;
            }
            else {
                return string.Empty;
            }
        }
        public bool AddAssemblyReference(Type type){
            // ObjectModels are declared in source, so they never need a reference, and the result
            // then stays true.
            bool canContinue = true;
            if (!(type is ObjectModel)){
                Project activeProject = FindActiveProject(null);
                if (activeProject != null) {
                    VSLangProj.VSProject vsProject = activeProject.Object as VSLangProj.VSProject;
                    if (vsProject != null) {
                        string assemblyName = type.Assembly.GetName().Name;
                        // A reference is added only when none with the assembly's simple name
                        // exists.
                        if (vsProject.References.Find(assemblyName) == null) {
                            // The project file must be editable first. If it is not, nothing is
                            // added and false is returned.
                            bool canEditFile = ProjectWrapper.CanEditFile(new string[]{activeProject.FullName}, serviceProvider);
                            if (canEditFile) {
                                vsProject.References.Add(assemblyName);
                                InitProjectTypes();
                            }
                            // False only when a reference was missing and the project file could
                            // not be edited.
                            canContinue = canEditFile;
                        }
                    }
                }
            }
            return canContinue;
        }
        public void BeginUse(){
            // Each BeginUse must be matched by one EndUse, or FreeModel never runs.
            this.editorsCount++;
        }
        public void EndUse(){
            this.editorsCount--;
            // When the last user ends, every project cache and description provider is released.
            if (editorsCount == 0){
                FreeModel();
            }
        }
        public void ClearActiveProject() {
            // The counter is decreased, if above zero, before the check. A Clear without a
            // matching Set still unpins the project.
            if (lockCounter > 0) {
                lockCounter--;
            }
            if (lockCounter == 0) {
                initializeActiveProject = null;
            }
        }
        public void SetActiveProject(Project activeProject){
            // Only the outermost call pins a project. For example, Set(A), Set(B) and one Clear
            // leave A pinned, and a second Clear unpins it.
            if (lockCounter == 0) {
                this.initializeActiveProject = activeProject;
            }
            lockCounter++;
        }

        private void FreeModel() {
            // Each cache is reset before the map is cleared, so holders of a ProjectTypesInfo
            // reference also see it reset.
            foreach (ProjectTypesInfo projectTypesInfo in projectTypesInfos.Values) {
                projectTypesInfo.Reset();
            }
            projectTypesInfos.Clear();

            // For each model, the TypeDescriptor cache is refreshed, then its provider is detached
            // and disposed, before the map is cleared.
            foreach (ObjectModel assemblyModel in registeredProviders.Keys) {
                TypeDescriptor.Refresh(assemblyModel);
                TypeDescriptor.RemoveProvider(registeredProviders[assemblyModel], assemblyModel);
                registeredProviders[assemblyModel].Dispose();
            }
            registeredProviders.Clear();
        }
        #endregion
    }
}
