/*
 * Model node for a controller. Name and BaseController are read-only values looked up by property
 * name, and Actions is the child list of action links fetched through the indexer. The calculator
 * pair hands this node to ModelControllerLogic.Get_BaseController, and the static form first casts
 * an untyped node back to ModelController.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;

namespace Vallera.ExpressApp.ModelEditor.BO {
	public class ModelController : ModelNode,IModelController {
		public new static ModelNode ModelController_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelController(nodeInfo, nodeId);
		}
		public ModelController (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

	    [Category("Data")]
		public string Name {
			get { return GetValue<string>("Name"); }
		}
		[Category("Data")]
		public IModelController BaseController {
			get { return GetValue<IModelController>("BaseController"); }
		}

		public IModelControllerActions Actions {
			// The cast throws InvalidCastException if the child stored under "Actions" is not an
			// IModelControllerActions.
			get { return (IModelControllerActions) this["Actions"]; }
		}
		public  IModelController GetBaseControllerCalculator() {
			return ModelControllerLogic.Get_BaseController(this);
		}
		public static object GetStaticBaseControllerCalculator(ModelNode node) {
			return ((ModelController)node).GetBaseControllerCalculator();
		}
	}
}
