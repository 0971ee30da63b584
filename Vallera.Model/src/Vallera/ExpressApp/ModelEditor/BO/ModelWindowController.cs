/*
 * Model node for a controller bound to windows: the window counterpart of ModelViewController,
 * with a single targeting setting, TargetWindowType, in place of the four view settings. Values
 * are read by property-name key with no setters. The window-type calculator goes through
 * ModelWindowControllerLogic and the base-controller calculator through ModelControllerLogic.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;

namespace Vallera.ExpressApp.ModelEditor.BO {
    public class ModelWindowController : ModelNode,IModelWindowController {
		public new static ModelNode ModelWindowController_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelWindowController(nodeInfo, nodeId);
		}
		public ModelWindowController (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        [Category("Behavior")]
        public WindowType TargetWindowType {
            get { return GetValue<WindowType>("TargetWindowType"); }
        }
        [Category("Data")]
		public string Name {
			get { return GetValue<string>("Name"); }
		}

		[Category("Data")]
		public IModelController BaseController {
			get { return GetValue<IModelController>("BaseController"); }
		}

		public IModelControllerActions Actions {
			get { return (IModelControllerActions) this["Actions"]; }
		}
        public WindowType GetTargetWindowTypeCalculator()
        {
            return ModelWindowControllerLogic.Get_TargetWindowType(this);
        }
        public static object GetStaticTargetWindowTypeCalculator(ModelNode node) {
            return ((ModelWindowController)node).GetTargetWindowTypeCalculator();
        }
        /// <summary>
        /// Shares the ModelControllerLogic routine with the other controller nodes. The static form
        /// below casts to ModelWindowController, so it throws for any other node type.
        /// </summary>
        public  IModelController GetBaseControllerCalculator() {
			return ModelControllerLogic.Get_BaseController(this);
		}
		public static object GetStaticBaseControllerCalculator(ModelNode node) {
			return ((ModelWindowController)node).GetBaseControllerCalculator();
		}
	}
}
