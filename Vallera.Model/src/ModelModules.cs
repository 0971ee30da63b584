/*
 * Declares a model list node holding IModelModule entries, with list behaviour inherited from
 * ModelNodeList and a static factory that forwards to the constructor.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.General.Model;

public class ModelModules : ModelNodeList<IModelModule>, IModelModules, IModelList<IModelModule>, IModelNode
{
    public ModelModules(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelModules_CreateNode(ModelNodeInfo nodeInfo,string nodeId) {
        return new ModelModules(nodeInfo, nodeId);
    }
}
