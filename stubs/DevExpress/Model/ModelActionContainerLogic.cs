// Stand-in for the framework's domain-logic class ModelActionContainerLogic.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public class ModelActionContainerLogic {
        public static void AfterConstruction(IModelNode node) {
        }
    }
}
