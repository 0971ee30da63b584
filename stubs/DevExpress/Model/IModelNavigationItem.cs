// Stand-in for the framework's model interface IModelNavigationItem.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelNavigationItem : IModelNode, IModelBaseChoiceActionItem {
    }
}
