/*
 * Exposes a tooltip-controller setting as a model node, keeping one chosen Type and a read-only
 * list of candidate types under string keys in the node's value store. The candidate list can be
 * produced by ModelToolTipControllerDomainLogic.Get_ToolTipControllers through the calculator
 * pair. The static form of that pair takes a plain ModelNode and casts it to this class first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Win.SystemModule.ToolTip;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelToolTipController : ModelNode, IModelToolTipController {

        private ModelToolTipControllerDomainLogic logic_Vallera_ExpressApp_Win_SystemModule_ToolTip_ModelToolTipControllerDomainLogic = new ModelToolTipControllerDomainLogic();

        #region Implementation of IModelToolTipController

        /// <summary>
        /// The converter is named by a string and resolved at runtime, turning the stored text form
        /// of a type into a Type.
        /// </summary>
        [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public Type ToolTipController {
            get { return GetValue<Type>("ToolTipController"); }
            set { SetValue("ToolTipController", value); }
        }

        /// <summary>
        /// There is no setter, so this list is only ever read, never assigned through this class.
        /// </summary>
        public IEnumerable<Type> ToolTipControllers {
            get { return GetValue<IEnumerable<Type>>("ToolTipControllers"); }
        }

        #endregion
    
        public ModelToolTipController(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}
        public static ModelNode ModelToolTipController_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelToolTipController(nodeInfo, nodeId);
        }

        public IEnumerable<Type> GetToolTipControllersCalculator() {
            return ModelToolTipControllerDomainLogic.Get_ToolTipControllers(this);
        }

        /// <summary>
        /// Takes the base ModelNode and returns object; a node of another class makes the cast
        /// throw InvalidCastException.
        /// </summary>
        public static object GetStaticToolTipControllersCalculator(ModelNode node) {
            return ((ModelToolTipController)node).GetToolTipControllersCalculator();
        }
    }
}
