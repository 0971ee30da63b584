/*
 * Stores a link to one action inside an action container, holding the action node and a separate
 * action id string. Setting Action goes through IModelActionLinkLogic.Set_Action instead of
 * SetValue, while reading returns the value stored under "Action". The calculator pair can supply
 * that value from Get_Action.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelActionLink : ModelNode, IModelActionLink {

        [Category("Data")]
        public IModelAction Action {
            get { return GetValue<IModelAction>("Action"); }
            // The setter routes through Set_Action, so whatever that method does with the link
            // takes the place of a plain SetValue.
            set { IModelActionLinkLogic.Set_Action(this, value); }
        }

        public string ActionId {
            get { return GetValue<string>("ActionId"); }
            set { SetValue("ActionId", value); }
        }

        public ModelActionLink(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}

        public static ModelNode ModelActionLink_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelActionLink(nodeInfo, nodeId);
        }

        public IModelAction GetActionCalculator() {
            return IModelActionLinkLogic.Get_Action(this);
        }

        /// <summary>
        /// Casts the given node to this class, so any other node class throws InvalidCastException.
        /// </summary>
        public static object GetStaticActionCalculator(ModelNode node) {
            return ((ModelActionLink)node).GetActionCalculator();
        }
    }
}
