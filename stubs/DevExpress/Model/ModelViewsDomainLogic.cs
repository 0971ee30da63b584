// Stand-in for the framework's domain-logic class ModelViewsDomainLogic.

namespace DevExpress.ExpressApp.Model {
    public class ModelViewsDomainLogic {
        public static DevExpress.ExpressApp.Model.IModelDetailView GetDefaultDetailView<T>(IModelNode node) {
            return null;
        }
        public static DevExpress.ExpressApp.Model.IModelListView GetDefaultListView<T>(IModelNode node) {
            return null;
        }
    }
}
