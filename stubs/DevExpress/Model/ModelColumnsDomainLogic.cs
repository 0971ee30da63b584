// Stand-in for the framework's domain-logic class ModelColumnsDomainLogic.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Model {
    public class ModelColumnsDomainLogic {
        public static IList<IModelColumn> GetVisibleColumns(IModelNode node) {
            return ((IEnumerable<IModelColumn>)node).ToList();
        }
    }
}
