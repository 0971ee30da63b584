// Stand-in for the framework's model interface IModelStaticImage.

namespace DevExpress.ExpressApp.Model {
    public interface IModelStaticImage : IModelNode, IModelViewItem {
    }
}
