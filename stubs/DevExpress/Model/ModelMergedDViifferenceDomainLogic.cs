// Stand-in for the framework's domain-logic class ModelMergedDViifferenceDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelMergedDViifferenceDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelMergedDifferenceStrategy> Get_Strategies(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelMergedDifferenceStrategy>>(node, "Strategies");
        }
        public static DevExpress.ExpressApp.Model.IModelMergedDifferenceStrategy Get_Strategy(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelMergedDifferenceStrategy>(node, "Strategy");
        }
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelObjectView> Get_Views(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelObjectView>>(node, "Views");
        }
    }
}
