// Stand-in for the framework's model interface IModelLayoutElementWithCaption.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutElementWithCaption : IModelNode {
    }
}
