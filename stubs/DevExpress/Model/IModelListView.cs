// Stand-in for the framework's model interface IModelListView.

namespace DevExpress.ExpressApp.Model {
    public interface IModelListView : IModelNode, IModelObjectView {
        bool AutoExpandAllGroups { get; set; }
        string Criteria { get; set; }
        IModelDetailView DetailView { get; set; }
        bool FreezeColumnIndices { get; set; }
        string GroupSummary { get; set; }
        bool IsFooterVisible { get; set; }
        bool IsGroupPanelVisible { get; set; }
        MasterDetailMode MasterDetailMode { get; set; }
        IModelDetailView MasterDetailView { get; set; }
        int TopReturnedObjects { get; set; }
        bool UseServerMode { get; set; }
    }
}
