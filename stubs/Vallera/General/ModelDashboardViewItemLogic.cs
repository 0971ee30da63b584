// Stand-in for the extension framework's domain-logic class ModelDashboardViewItemLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General.Controllers.Dashboard {
    public class ModelDashboardViewItemLogic {
        public static IModelList<IModelView> Get_Views(IModelNode node) {
            return ModelNode.GetOwnValue<IModelList<IModelView>>(node, "Views");
        }
    }
}
