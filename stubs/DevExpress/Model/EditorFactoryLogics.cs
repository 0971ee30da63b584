// Stand-in for the framework's domain-logic class EditorFactoryLogics.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class EditorFactoryLogics {
        public static Type Get_EditorType(IModelNode node) {
            return ModelNode.GetOwnValue<Type>(node, "EditorType");
        }
        public static IEnumerable<Type> Get_ListEditorsType(IModelNode node) {
            return ModelNode.GetOwnValue<IEnumerable<Type>>(node, "ListEditorsType");
        }
    }
}
