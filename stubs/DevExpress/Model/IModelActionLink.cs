// Stand-in for the framework's model interface IModelActionLink.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelActionLink : IModelNode {
    }
}
