using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// A selection that stands for a node of the application model, so the model editor can be
    /// opened at that node.
    /// </summary>
    public interface IModelNodeContainer {
        IModelNode ModelNode { get; }
    }
}
