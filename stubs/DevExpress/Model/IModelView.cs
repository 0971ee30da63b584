// Stand-in for the framework's model interface IModelView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelView : IModelNode {
        string Id { get; set; }
        string Caption { get; set; }
        bool AllowDelete { get; set; }
        bool AllowEdit { get; set; }
        bool AllowNew { get; set; }
        string ImageName { get; set; }
    }
}
