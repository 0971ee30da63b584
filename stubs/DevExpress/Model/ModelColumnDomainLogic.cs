// Stand-in for the framework's domain-logic class ModelColumnDomainLogic.
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model.DomainLogics {
    public class ModelColumnDomainLogic {
        public static GroupInterval Get_GroupInterval(IModelNode node) {
            return ModelNode.GetOwnValue<GroupInterval>(node, "GroupInterval");
        }
        public static ImageEditorMode Get_ImageEditorMode(IModelNode node) {
            return ModelNode.GetOwnValue<ImageEditorMode>(node, "ImageEditorMode");
        }
        public static System.Nullable<int> Get_Index(IModelNode node) {
            return ModelNode.GetOwnValue<System.Nullable<int>>(node, "Index");
        }
    }
}
