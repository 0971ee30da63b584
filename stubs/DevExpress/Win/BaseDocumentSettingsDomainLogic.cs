// Stand-in for the framework's domain-logic class BaseDocumentSettingsDomainLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Win {
    public class BaseDocumentSettingsDomainLogic {
        public static System.Drawing.Point? Get_FloatLocation(IModelNode node) {
            return ModelNode.GetOwnValue<System.Drawing.Point?>(node, "FloatLocation");
        }
        public static System.Drawing.Size? Get_FloatSize(IModelNode node) {
            return ModelNode.GetOwnValue<System.Drawing.Size?>(node, "FloatSize");
        }
        public static void Set_FloatLocation(IModelNode node, System.Drawing.Point? value) {
            ((ModelNode)node).SetValue("FloatLocation", value);
        }
        public static void Set_FloatSize(IModelNode node, System.Drawing.Size? value) {
            ((ModelNode)node).SetValue("FloatSize", value);
        }
    }
}
