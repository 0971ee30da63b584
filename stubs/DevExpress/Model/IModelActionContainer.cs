// Stand-in for the framework's model interface IModelActionContainer.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelActionContainer : IModelNode {
        string Id { get; set; }
    }
}
