// Stand-in for the extension framework's domain-logic class ModelViewValueInfosLogic.
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.ModelAdapter {
    public class ModelViewValueInfosLogic {
        public static bool Get_NodeEnabled(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "NodeEnabled");
        }
    }
}
