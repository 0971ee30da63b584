// Stand-in for the framework's domain-logic class ModelPropertyEditorLinkViewDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.SystemModule {
    public class ModelPropertyEditorLinkViewDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelListView Get_LinkView(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelListView>(node, "LinkView");
        }
        public static DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> Get_LinkViews(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView>>(node, "LinkViews");
        }
    }
}
