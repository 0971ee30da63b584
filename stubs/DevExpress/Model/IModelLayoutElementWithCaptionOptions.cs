// Stand-in for the framework's model interface IModelLayoutElementWithCaptionOptions.

namespace DevExpress.ExpressApp.Model {
    public interface IModelLayoutElementWithCaptionOptions : IModelNode {
    }
}
