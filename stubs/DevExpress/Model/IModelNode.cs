// Stand-in for the application framework's model node interface (IModelNode).
namespace DevExpress.ExpressApp.Model {
    public interface IModelNode {
        IModelNode Parent { get; }
        IModelNode Root { get; }
        IModelApplication Application { get; }
        T GetValue<T>(string name);
        void SetValue<T>(string name, T value);
        T AddNode<T>(string id);
        void Remove();
    }
}
