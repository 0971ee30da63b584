// Stand-in for the framework's domain-logic class DefaultCriteriaDomainLogic.
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class DefaultCriteriaDomainLogic {
        public static string Get_DefaultCriteria(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "DefaultCriteria");
        }
    }
}
