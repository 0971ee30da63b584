// Stand-in for the framework's class CriteriaModelEditorControl.

namespace DevExpress.ExpressApp.Model {
    public class CriteriaModelEditorControl {
    }
}
