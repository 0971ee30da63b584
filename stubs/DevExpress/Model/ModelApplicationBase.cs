// Stand-in for the application framework's application model root (ModelApplicationBase).
namespace DevExpress.ExpressApp.Model.Core {
    public class ModelApplicationBase : ModelNode {
        public ModelApplicationBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
    }
}
