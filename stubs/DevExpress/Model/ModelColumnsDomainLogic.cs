// Stand-in for the framework's domain-logic class ModelColumnsDomainLogic.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model {
    public class ModelColumnsDomainLogic {
        public static IList<DevExpress.ExpressApp.Model.IModelColumn> GetVisibleColumns(IModelNode node) {
            return ((IEnumerable<DevExpress.ExpressApp.Model.IModelColumn>)node).ToList();
        }
    }
}
