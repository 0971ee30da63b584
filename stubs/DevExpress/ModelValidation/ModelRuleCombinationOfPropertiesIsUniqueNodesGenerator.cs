// Stand-in for the framework's class ModelRuleCombinationOfPropertiesIsUniqueNodesGenerator.

namespace DevExpress.ExpressApp.Validation {
    public class ModelRuleCombinationOfPropertiesIsUniqueNodesGenerator {
    }
}
