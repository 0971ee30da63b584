// Stand-in for the framework's domain-logic class ModelViewsDomainLogic.

namespace DevExpress.ExpressApp.Model {
    public class ModelViewsDomainLogic {
        public static IModelDetailView GetDefaultDetailView<T>(IModelNode node) {
            return null;
        }
        public static IModelListView GetDefaultListView<T>(IModelNode node) {
            return null;
        }
    }
}
