// Stand-in for the framework's domain-logic class ModelPrintingSettingsDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelPrintingSettingsDomainLogic {
        public static System.Drawing.Printing.Margins Get_Margins(IModelNode node) {
            return ModelNode.GetOwnValue<System.Drawing.Printing.Margins>(node, "Margins");
        }
    }
}
