/*
 * Model-tree list node whose children are class nodes. Apart from construction, its only member is
 * GetClass, which passes itself and the type to ModelBOModelLogic.GetClass.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;

public class ModelBOModel : ModelNodeList<IModelClass>, IModelBOModel {
    public ModelBOModel(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelBOModel_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelBOModel(nodeInfo, nodeId);
    }
    public IModelClass GetClass(Type type) {
        return ModelBOModelLogic.GetClass(this, type);
    }
}
