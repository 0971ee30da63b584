// Stand-in for the framework's domain-logic class ModelObjectViewDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelObjectViewDomainLogic {
        public static string Get_Caption(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Caption");
        }
    }
}
