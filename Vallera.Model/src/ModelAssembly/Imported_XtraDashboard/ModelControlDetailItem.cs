/*
 * Stores a view item that hosts a custom control, keeping the control's type name and a
 * localizable caption as strings under fixed keys in the node's value store. A static factory
 * builds the node from its node info and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelControlDetailItem : ModelNode, IModelControlDetailItem {
    
        #region Implementation of IModelControlDetailItem

        [Category("Data")]
        public string ControlTypeName {
            get { return GetValue<string>("ControlTypeName"); }
            set { SetValue("ControlTypeName", value); }
        }

        #endregion

        #region Implementation of IModelLocalization

        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }

        #endregion
    
        public ModelControlDetailItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}
        public static ModelNode ModelControlDetailItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelControlDetailItem(nodeInfo, nodeId);
        }

        #region Implementation of IModelViewItem
        /// <summary>
        /// Explicit implementation that forwards to base.Id, so the interface and the node share
        /// one id.
        /// </summary>
        string IModelViewItem.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion
    }
}
