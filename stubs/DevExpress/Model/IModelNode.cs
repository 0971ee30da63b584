// Stand-in for the application framework's model node interface (IModelNode).
namespace DevExpress.ExpressApp.Model {
    public interface IModelNode {
        IModelNode Parent { get; }
        IModelApplication Application { get; }
        void SetValue<T>(string name, T value);
        T AddNode<T>(string id);
        void Remove();
    }
}
