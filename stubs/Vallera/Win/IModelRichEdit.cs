// Stand-in for the extension framework's model interface IModelRichEdit.
using DevExpress.ExpressApp.Model;

namespace Vallera.ExpressApp.Win.PropertyEditors.RichEdit {
    public interface IModelRichEdit : IModelNode {
    }
}
