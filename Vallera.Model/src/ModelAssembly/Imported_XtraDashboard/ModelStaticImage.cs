/*
 * Keeps the settings for a fixed image in a view: which image, how it is sized, a caption and its
 * alignment. Each value is read and written by string key through the node's value store. It
 * follows the same pattern as the static text node, with ImageName and SizeMode taking the place
 * of the text.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelStaticImage : ModelNode, IModelStaticImage{
        #region Implementation of IModelStaticImage
        /// <summary>
        /// The editor is named by a string and resolved at runtime, so ImageName is edited with the
        /// image gallery control named here rather than as free text.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Data")]
        public string ImageName {
            get { return GetValue<string>("ImageName"); }
            set { SetValue("ImageName", value); }
        }

        /// <summary>
        /// SizeMode carries no DefaultValue attribute, unlike the alignment properties, so nothing
        /// here declares its default.
        /// </summary>
        [Category("Behavior")]
        public ImageSizeMode SizeMode {
            get { return GetValue<ImageSizeMode>("SizeMode"); }
            set { SetValue("SizeMode", value); }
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

        public ModelStaticImage(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}
        /// <summary>
        /// Returns the base ModelNode type with the constructor's parameters, so it fits a general
        /// node-creation delegate.
        /// </summary>
        public static ModelNode ModelStaticImage_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelStaticImage(nodeInfo, nodeId);
        }

        #region Implementation of IModelViewItem
        /// <summary>
        /// Forwards to base.Id, so reading or writing the id through IModelViewItem changes the
        /// node's own id.
        /// </summary>
        string IModelViewItem.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion
    }
}
