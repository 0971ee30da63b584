// Stand-in for the framework's model interface IModelClassNavigation.

namespace DevExpress.ExpressApp.Model {
    public interface IModelClassNavigation : IModelNode {
    }
}
