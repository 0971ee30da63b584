// Stand-in for the application framework's model creation: makes the application model's root from
// the node classes' assembly and fills BOModel with a class node per exported business class and a
// member node per public property, Views with a default detail and list view per class (their content generated
// from the class's members), and Validation.Rules with a rule node per rule declared on such a property.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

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
                    foreach(var rule in property.GetCustomAttributes<RuleRegularExpressionAttribute>()) {
                        var ruleNode = ((IModelApplicationValidation)application).Validation.Rules.AddNode<IModelRuleRegularExpression>(rule.Id);
                        ruleNode.SetValue("TargetType", type);
                        ruleNode.SetValue("TargetPropertyName", property.Name);
                        ruleNode.SetValue("Pattern", rule.Pattern);
                        ruleNode.SetValue("TargetContextIDs", rule.TargetContexts.ToString());
                    }
                }
                var detailView = application.Views.AddNode<IModelDetailView>(ModelNodeIdHelper.GetDetailViewId(type));
                detailView.ModelClass = modelClass;
                ModelEditorHelper.GenerateContent((ModelNode)detailView);
                var listView = application.Views.AddNode<IModelListView>(ModelNodeIdHelper.GetListViewId(type));
                listView.ModelClass = modelClass;
                listView.DetailView = detailView;
                ModelEditorHelper.GenerateContent((ModelNode)listView);
                modelClass.DefaultDetailView = detailView;
                modelClass.DefaultListView = listView;
            }
            return application;
        }
        static string GetCaption(MemberInfo member, string name) {
            var displayName = (DisplayNameAttribute)Attribute.GetCustomAttribute(member, typeof(DisplayNameAttribute));
            return displayName != null ? displayName.DisplayName : Utils.CaptionHelper.SplitWords(name);
        }
    }
}
