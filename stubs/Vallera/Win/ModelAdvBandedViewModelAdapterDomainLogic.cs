// Stand-in for the extension framework's domain-logic class ModelAdvBandedViewModelAdapterDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model {
    public class ModelAdvBandedViewModelAdapterDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelList<Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelOptionsAdvBandedView> Get_ModelAdapters(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.IModelList<Vallera.ExpressApp.Win.ListEditors.GridListEditors.AdvBandedView.Model.IModelOptionsAdvBandedView>>(node, "ModelAdapters");
        }
    }
}
