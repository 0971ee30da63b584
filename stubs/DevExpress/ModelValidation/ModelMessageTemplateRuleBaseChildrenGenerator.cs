// Stand-in for the framework's class ModelMessageTemplateRuleBaseChildrenGenerator.

namespace DevExpress.ExpressApp.Validation {
    public class ModelMessageTemplateRuleBaseChildrenGenerator {
    }
}
