/*
 * Node for one reason entry. It has a localizable Caption stored under its property name, plus an
 * explicit IModelReason.Id that reads and writes the node's base Id, just as ModelAction does.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.ModelEditor.BO {
	public class ModelReason : ModelNode, IModelReason {
		public new static ModelNode ModelReason_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelReason(nodeInfo, nodeId);
		}
		public ModelReason (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

		[Localizable(true)]
		public string Caption {
			get { return GetValue<string>("Caption"); }
			set { SetValue("Caption", value); }
		}

        string IModelReason.Id
        {
            get { return base.Id; }
            set { base.Id = value; }
        }
	}
}
