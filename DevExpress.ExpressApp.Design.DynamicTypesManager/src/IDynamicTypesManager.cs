/*
 * Resolves parsed code elements and type names to types for the active Visual Studio project,
 * lists, saves and reloads entity types, and hands out code providers. Its refresh events bracket
 * a rebuild of type metadata.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Reflection;
    using DevExpress.CodeParser;
    using DevExpress.ExpressApp.DC;
    using DevExpress.Xpo;
    using EnvDTE;
    using EnvDTE80;
    using Microsoft.VisualStudio.Shell.Interop;
    using Attribute = DevExpress.CodeParser.Attribute;
    using TypeAttributes = System.Reflection.TypeAttributes;

    [System.Runtime.InteropServices.Guid("A0CBEDF5-DB5B-4792-AA82-0965AC52E132")]
    public interface IDynamicTypesManager {
        Type FindType(string typeFullName);
        /// <summary>
        /// PropertyModel reports object as the property type when this returns null.
        /// </summary>
        Type FindType(CodeParser.Member member);
        Type FindType(CodeParser.Attribute attribute);
        Type FindType(LanguageElement languageElement);
        void Initialize(IServiceProvider serviceProvider, IVsHierarchy pvHier, bool designMode);
        IEnumerable<Type> GetRegisteredEntityTypes();
        IEnumerable<Type> GetTypes();
        void Save(Type type);
        void Reload(Type type);
        bool CanEditType(Type type);
        Type GetEntityTypeBySourceFile(string sourceFileName);
        ICodeProvider GetCodeProvider(Type type);
        string GetNamespace(LanguageElement languageElement);
        bool IsEntityType(Type type);
        void RefreshTypesInfo();
        /// <summary>
        /// A false result makes PropertyModel leave the property's type unchanged.
        /// </summary>
        bool AddAssemblyReference(Type type);
        /// <summary>
        /// TypesInfoProvider pairs BeginUse with EndUse and SetActiveProject with
        /// ClearActiveProject, and releases both in a finally block.
        /// </summary>
        void BeginUse();
        void EndUse();
        void ClearActiveProject();
        void SetActiveProject(Project activeProject);
        string FindTypeSourceFileName(Type type);
        Project FindActiveProject(string sourceFileName);
        event EventHandler TypesInfoRefreshing;
        event EventHandler TypesInfoRefreshed;
    }

    public interface IEntityProvider {
        bool IsEntityType(Type type);
        bool IsEntityBaseType(Type type);
    }
}
