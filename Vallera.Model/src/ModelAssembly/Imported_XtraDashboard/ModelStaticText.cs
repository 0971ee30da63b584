/*
 * Keeps the settings for a fixed piece of text in a view, reading and writing each value by string
 * key through the node's value store. Text and caption are both marked Localizable. The Category
 * attributes group the values under Data and Appearance for property editing. The alignment pair
 * follows the same pattern as in the static image node.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelStaticText : ModelNode, IModelStaticText {
    
        #region Implementation of IModelStaticText

        [Localizable(true)]
        [Category("Data")]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string Text {
            get { return GetValue<string>("Text"); }
            set { SetValue("Text", value); }
        }

        #endregion

        #region Implementation of IModelLocalization
        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }
        #endregion

        #region Implementation of ISupportControlAlignment

        /// <summary>
        /// NotSet is the declared default for horizontal alignment, and VerticalAlign below
        /// declares the same kind of default.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(StaticHorizontalAlign.NotSet)]
        public StaticHorizontalAlign HorizontalAlign
        {
            get { return GetValue<StaticHorizontalAlign>("HorizontalAlign"); }
            set { SetValue("HorizontalAlign", value); }
        }

        [Category("Appearance")]
        [DefaultValue(StaticVerticalAlign.NotSet)]
        public StaticVerticalAlign VerticalAlign
        {
            get { return GetValue<StaticVerticalAlign>("VerticalAlign"); }
            set { SetValue("VerticalAlign", value); }
        }

        #endregion
    
        public ModelStaticText(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}
        /// <summary>
        /// Matches the constructor's parameters and returns the base ModelNode type, so it fits a
        /// general node-creation delegate.
        /// </summary>
        public static ModelNode ModelStaticText_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelStaticText(nodeInfo, nodeId);
        }

        #region Implementation of IModelViewItem
        /// <summary>
        /// Forwards to base.Id, so the id set through IModelViewItem is the node's own.
        /// </summary>
        string IModelViewItem.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion
    }
}
