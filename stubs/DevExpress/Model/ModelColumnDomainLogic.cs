// Stand-in for the framework's domain-logic class ModelColumnDomainLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model.DomainLogics {
    public class ModelColumnDomainLogic {
        public static DevExpress.ExpressApp.Model.GroupInterval Get_GroupInterval(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.ExpressApp.Model.GroupInterval>(node, "GroupInterval");
        }
        public static DevExpress.Persistent.Base.ImageEditorMode Get_ImageEditorMode(IModelNode node) {
            return ModelNode.GetOwnValue<DevExpress.Persistent.Base.ImageEditorMode>(node, "ImageEditorMode");
        }
        public static System.Nullable<int> Get_Index(IModelNode node) {
            return ModelNode.GetOwnValue<System.Nullable<int>>(node, "Index");
        }
    }
}
