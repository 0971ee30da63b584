// Stand-in for the framework's domain-logic class ModelApplicationOptionsSkinLogic.
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelApplicationOptionsSkinLogic {
        public static string Get_Skin(IModelNode node) {
            return ModelNode.GetOwnValue<string>(node, "Skin");
        }
        public static List<string> Get_Skins(IModelNode node) {
            return ModelNode.GetOwnValue<List<string>>(node, "Skins");
        }
    }
}
