// Stand-in for the framework's domain-logic class ModelModelViewsEditorTypeLogic.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelModelViewsEditorTypeLogic {
        public static IEnumerable<Type> Get_ListEditorsType(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<Type>>(node, "ListEditorsType");
        }
    }
}
