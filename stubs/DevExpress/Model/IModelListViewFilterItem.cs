// Stand-in for the framework's model interface IModelListViewFilterItem.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelListViewFilterItem : IModelNode, IModelBaseChoiceActionItem {
    }
}
