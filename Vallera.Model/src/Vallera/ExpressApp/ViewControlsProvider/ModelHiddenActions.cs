/*
 * Defines a model node list of action links, with a constructor and a static
 * ModelHiddenActions_CreateNode that returns a new instance for the given node info and id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.ViewControlsProvider
{
    public class ModelHiddenActions : ModelNodeList<IModelActionLink>, IModelHiddenActions
    {
        public ModelHiddenActions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelHiddenActions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelHiddenActions(nodeInfo, nodeId); }
    }
}
