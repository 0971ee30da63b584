/*
 * Model node for one sort entry: the name of the property to sort by and an XPO SortingDirection,
 * both stored in the node under keys matching their names, with a static factory that builds it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Xpo.DB;

namespace Vallera.XAF.Modules.Reactive {
    public class ModelSortProperty : ModelNode, IModelSortProperty{
        public ModelSortProperty(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId) {
        }

        [Category("Data")]
        public string PropertyName{
            // A plain string; nothing here checks that it names an existing member.
            get {return GetValue<string>("PropertyName");}
            set {SetValue("PropertyName", value);}
        }

        [Category("Behavior")]
        public SortingDirection Direction{
            get { return GetValue<SortingDirection>("Direction"); }
            set { SetValue("Direction", value); }
        }

        public static ModelNode ModelSortProperty_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelSortProperty(nodeInfo, nodeId);
        }
    }
}
