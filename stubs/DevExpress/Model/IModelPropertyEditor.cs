// Stand-in for the framework's model interface IModelPropertyEditor.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Model {
    public interface IModelPropertyEditor : IModelNode, IModelViewItem {
        string PropertyName { get; set; }
        System.Type PropertyEditorType { get; set; }
    }
}
