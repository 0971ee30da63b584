// Stand-in for the extension framework's domain-logic class ModelMergedViewValueInfoLogic.
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.ModelAdapter {
    public class ModelMergedViewValueInfoLogic {
        public static ModelValueInfo Get_ModelValueInfo(IModelNode node) {
            return ModelNode.GetOwnValue<ModelValueInfo>(node, "ModelValueInfo");
        }
        public static IEnumerable<string> Get_Names(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<string>>(node, "Names");
        }
        public static bool Get_NodeEnabled(IModelNode node) {
            return ModelNode.GetOwnValue<bool>(node, "NodeEnabled");
        }
    }
}
