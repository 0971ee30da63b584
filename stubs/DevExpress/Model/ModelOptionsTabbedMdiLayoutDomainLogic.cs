// Stand-in for the framework's domain-logic class ModelOptionsTabbedMdiLayoutDomainLogic.

namespace DevExpress.ExpressApp.Model {
    public class ModelOptionsTabbedMdiLayoutDomainLogic {
        public static void BeforeSet_RestoreTabbedMdiLayout(IModelNode node, bool value) {
        }
    }
}
