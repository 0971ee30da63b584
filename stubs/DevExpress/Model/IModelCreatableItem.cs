// Stand-in for the framework's model interface IModelCreatableItem.
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.SystemModule {
    public interface IModelCreatableItem : IModelNode, IModelBaseChoiceActionItem {
    }
}
