// Stand-in for the framework's domain-logic class ModelListViewFilterItemLogic.
using System;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelListViewFilterItemLogic {
        public static Type Get_TargetType(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "TargetType");
        }
    }
}
