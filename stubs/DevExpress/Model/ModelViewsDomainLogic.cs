// Stand-in for the framework's domain-logic class ModelViewsDomainLogic: the default views of T's class in the model.

namespace DevExpress.ExpressApp.Model {
    public class ModelViewsDomainLogic {
        public static IModelDetailView GetDefaultDetailView<T>(IModelNode node) {
            return node.Application.BOModel.GetClass(typeof(T))?.DefaultDetailView;
        }
        public static IModelListView GetDefaultListView<T>(IModelNode node) {
            return node.Application.BOModel.GetClass(typeof(T))?.DefaultListView;
        }
    }
}
