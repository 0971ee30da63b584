// Stand-in for the application framework's design-time model helpers (DevExpress.ExpressApp.Model:
// ModelNodeIdHelper, ModelEditorHelper; DevExpress.ExpressApp.Model.Core: ModelBrowsableAttribute,
// NotNewNodeVisibleCalculator; DevExpress.Persistent.Base.CriteriaOptionsAttribute) and namespaces the
// code imports without using a type from them. The content a view gets is plain: a detail view an editor
// per member of its class (the public properties its type has now), in one vertical group; a list view a
// column per member; each bound to the class's member node where the model has one.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public static class ModelNodeIdHelper {
        public static string GetDetailViewId(Type type) {
            return type.Name + "_DetailView";
        }
        public static string GetListViewId(Type type) {
            return type.Name + "_ListView";
        }
    }

    public static class ModelEditorHelper {
        public static ModelNode AddCloneNode(ModelNode parent, ModelNode source, string id) {
            return source.CloneTo(parent, id);
        }
        // Replaces the view's items and layout (detail view) or columns (list view) with those of its class's members.
        public static void GenerateContent(ModelNode node) {
            IModelObjectView view = node as IModelObjectView;
            if(view == null || view.ModelClass == null) {
                return;
            }
            IModelDetailView detailView = view as IModelDetailView;
            if(detailView != null) {
                detailView.Items.Clear();
                detailView.Layout.Clear();
                IModelLayoutGroup group = detailView.Layout.AddNode<IModelLayoutGroup>("Main");
                group.Direction = DevExpress.ExpressApp.Layout.FlowDirection.Vertical;
                foreach(string member in GetMembers(view.ModelClass)) {
                    IModelPropertyEditor editor = detailView.Items.AddNode<IModelPropertyEditor>(member);
                    editor.PropertyName = member;
                    editor.SetValue("ModelMember", view.ModelClass.OwnMembers[member]);
                    group.AddNode<IModelLayoutViewItem>(member).ViewItem = editor;
                }
            }
            else {
                ModelNode columns = node["Columns"];
                foreach(ModelNode column in new System.Collections.Generic.List<ModelNode>(columns.Nodes)) {
                    column.Remove();
                }
                foreach(string member in GetMembers(view.ModelClass)) {
                    IModelColumn column = columns.AddNode<IModelColumn>(member);
                    column.SetValue("PropertyName", member);
                    column.SetValue("ModelMember", view.ModelClass.OwnMembers[member]);
                }
            }
        }
        // As the model's class members are made: not indexers, not those of the framework's base classes.
        private static IEnumerable<string> GetMembers(IModelClass modelClass) {
            if(modelClass.TypeInfo == null) {
                return modelClass.OwnMembers.Select(member => member.Name);
            }
            return modelClass.TypeInfo.Type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && p.DeclaringType.Assembly != typeof(ModelNode).Assembly).Select(p => p.Name);
        }
    }
}

namespace DevExpress.ExpressApp.Model.Core {
    [AttributeUsage(AttributeTargets.Property)]
    public class ModelBrowsableAttribute : Attribute {
        public ModelBrowsableAttribute(Type visibilityCalculatorType) {
            VisibilityCalculatorType = visibilityCalculatorType;
        }
        public Type VisibilityCalculatorType { get; }
    }

    public class NotNewNodeVisibleCalculator {
    }
}

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Property)]
    public class CriteriaOptionsAttribute : Attribute {
        public CriteriaOptionsAttribute(string objectTypeMemberName) {
            ObjectTypeMemberName = objectTypeMemberName;
        }
        public string ObjectTypeMemberName { get; }
    }
}

namespace DevExpress.ExpressApp.Model.NodeGenerators { internal static class ImportedBy003 { } }
namespace DevExpress.ExpressApp.Utils.Controls { internal static class ImportedBy003 { } }
namespace DevExpress.ExpressApp.Win.Core.ModelEditor { internal static class ImportedBy003 { } }
namespace DevExpress.ExpressApp.EasyTest.WinAdapter.Utils { internal static class ImportedBy003 { } }
