/*
 * Holds a view item that shows a group of actions: which container to show, its paint style,
 * orientation and caption. Each value is stored by key in the node's value store. The
 * ActionContainer value can also come from ModelActionContainerViewItemLogic.Get_ActionContainer
 * through the calculator pair, whose static form casts a plain ModelNode to this class. The
 * container it points at is an IModelActionContainer, such as the ModelActionContainer list of
 * action links.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Templates;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelActionContainerViewItem : ModelNode, IModelActionContainerViewItem {
    
        #region Implementation of IModelActionContainerViewItem

        [Category("Data")]
        public IModelActionContainer ActionContainer {
            get { return GetValue<IModelActionContainer>("ActionContainer"); }
            set { SetValue("ActionContainer", value); }
        }

        /// <summary>
        /// Default is the declared paint style, and Horizontal is the declared orientation below.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(ActionItemPaintStyle.Default)]
        public ActionItemPaintStyle PaintStyle {
            get { return GetValue<ActionItemPaintStyle>("PaintStyle"); }
            set { SetValue("PaintStyle", value); }
        }

        [DefaultValue(ActionContainerOrientation.Horizontal)]
        public ActionContainerOrientation Orientation {
            get { return GetValue<ActionContainerOrientation>("Orientation"); }
            set { SetValue("Orientation", value); }
        }

        #region Implementation of IModelLocalization

        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }

        #endregion
        #region Implementation of IModelViewItem
        /// <summary>
        /// Forwards to base.Id, so the interface and the node share one id.
        /// </summary>
        string IModelViewItem.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion
        #endregion
    
        public ModelActionContainerViewItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}
        public static ModelNode ModelActionContainerViewItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelActionContainerViewItem(nodeInfo, nodeId);
        }

        public IModelActionContainer GetActionContainerCalculator() {
            return ModelActionContainerViewItemLogic.Get_ActionContainer(this);
        }

        /// <summary>
        /// Casts the given node to this class before delegating, so any other node class throws
        /// InvalidCastException.
        /// </summary>
        public static object GetStaticActionContainerCalculator(ModelNode node) {
            return ((ModelActionContainerViewItem)node).GetActionContainerCalculator();
        }
    }
}
