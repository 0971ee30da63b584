// Stand-in for the framework's domain-logic class ModelBOModelLogic.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Model {
    public class ModelBOModelLogic {
        public static IModelClass GetClass(IModelNode node, Type type) {
            return ((IEnumerable<IModelClass>)node).FirstOrDefault(c => ((ModelNode)c).Id == type.FullName);
        }
    }
}
