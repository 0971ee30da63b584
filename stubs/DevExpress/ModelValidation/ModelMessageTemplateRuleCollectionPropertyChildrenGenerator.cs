// Stand-in for the framework's class ModelMessageTemplateRuleCollectionPropertyChildrenGenerator.

namespace DevExpress.ExpressApp.Validation {
    public class ModelMessageTemplateRuleCollectionPropertyChildrenGenerator {
    }
}
