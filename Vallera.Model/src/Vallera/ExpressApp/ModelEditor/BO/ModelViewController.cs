/*
 * Model node for a controller bound to views. It carries the same Name, BaseController and Actions
 * members as ModelController, plus four view-targeting settings. Each value is read by its
 * property-name key, and none has a setter in this class. The four target calculators delegate to
 * ModelViewControllerLogic. The base-controller calculator instead reuses ModelControllerLogic,
 * the same routine ModelController and ModelWindowController call. Each static calculator casts
 * the untyped node to ModelViewController before calling the instance form.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;

namespace Vallera.ExpressApp.ModelEditor.BO {
    public class ModelViewController : ModelNode,IModelViewController {
		public new static ModelNode ModelViewController_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelViewController(nodeInfo, nodeId);
		}
		public ModelViewController (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        [Category("Behavior")]
        public ViewType TargetViewType {
            get { return GetValue<ViewType>("TargetViewType"); }
        }
        [Category("Behavior")]
        public Nesting TargetViewNesting {
            get { return GetValue<Nesting>("TargetViewNesting"); }
        }
        [Category("Behavior")]
        public string TargetObjectType {
            get { return GetValue<string>("TargetObjectType"); }
        }
        [Category("Behavior")]
        public string TargetViewId {
            get { return GetValue<string>("TargetViewId"); }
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
        /// <summary>
        /// Passes this node to ModelViewControllerLogic. The static form below boxes the enum
        /// result when it returns it as object.
        /// </summary>
        public ViewType GetTargetViewTypeCalculator() {
            return ModelViewControllerLogic.Get_TargetViewType(this);
        }
        /// <summary>
        /// Throws InvalidCastException when given any node that is not a ModelViewController,
        /// including a plain ModelController.
        /// </summary>
        public static object GetStaticTargetViewTypeCalculator(ModelNode node) {
            return ((ModelViewController)node).GetTargetViewTypeCalculator();
        }
        public Nesting GetTargetViewNestingCalculator() {
            return ModelViewControllerLogic.Get_TargetViewNesting(this);
        }
        public static object GetStaticTargetViewNestingCalculator(ModelNode node) {
            return ((ModelViewController)node).GetTargetViewNestingCalculator();
        }
        public string GetTargetObjectTypeCalculator() {
            return ModelViewControllerLogic.Get_TargetObjectType(this);
        }
        public static object GetStaticTargetObjectTypeCalculator(ModelNode node) {
            return ((ModelViewController)node).GetTargetObjectTypeCalculator();
        }
        public string GetTargetViewIdCalculator() {
            return ModelViewControllerLogic.Get_TargetViewId(this);
        }
        public static object GetStaticTargetViewIdCalculator(ModelNode node) {
            return ((ModelViewController)node).GetTargetViewIdCalculator();
        }
        /// <summary>
        /// Uses ModelControllerLogic rather than ModelViewControllerLogic, so all three controller
        /// node classes compute the base controller with the same routine.
        /// </summary>
        public  IModelController GetBaseControllerCalculator() {
			return ModelControllerLogic.Get_BaseController(this);
		}
		public static object GetStaticBaseControllerCalculator(ModelNode node) {
			return ((ModelViewController)node).GetBaseControllerCalculator();
		}
	}
}
