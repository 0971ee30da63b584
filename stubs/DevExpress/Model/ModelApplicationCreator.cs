// Stand-in for the application framework's model creation: makes the application model's root from
// the node classes' assembly and fills BOModel with a class node per exported business class and a
// member node per public property.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Model.Core {
    public static class ModelApplicationCreator {
        public static bool DebugMode { get; set; }
        public static IModelApplication CreateApplicationModel(Assembly nodeAssembly, IEnumerable<Type> exportedTypes) {
            var rootClass = nodeAssembly.GetTypes().Single(t => typeof(ModelApplicationBase).IsAssignableFrom(t) && !t.IsAbstract);
            var application = (IModelApplication)new ModelNodeInfo(rootClass, nodeAssembly).CreateNode(rootClass, "Application");
            foreach(var type in exportedTypes) {
                var modelClass = application.BOModel.AddNode<IModelClass>(type.FullName);
                modelClass.SetValue("Name", type.FullName);
                modelClass.SetValue("ShortName", type.Name);
                modelClass.Caption = GetCaption(type, type.Name);
                // The business class's own properties: not indexers, not those of the framework's base classes.
                foreach(var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType.Assembly != typeof(ModelNode).Assembly)) {
                    var member = modelClass.OwnMembers.AddNode<IModelMember>(property.Name);
                    member.Name = property.Name;
                    member.SetValue("Type", property.PropertyType);
                    member.Caption = GetCaption(property, property.Name);
                }
            }
            return application;
        }
        static string GetCaption(MemberInfo member, string name) {
            var displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(member, typeof(DisplayNameAttribute));
            return displayName != null ? displayName.DisplayName : Utils.CaptionHelper.SplitWords(name);
        }
    }
}
