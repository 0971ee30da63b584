/*
 * Model node for a dashboard viewer's appearance object: foreground, border and background
 * colours, a second background colour with a gradient direction, and an activation switch. Values
 * go through GetValue and SetValue under keys that match the property names. Options and
 * TextOptions are child nodes fetched by id and cast to their interfaces rather than stored
 * values. The static factory builds the node from its node info and id.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.ModelAdapter;

namespace ModelAdaptorDashboardViewer {
    public class ModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject : ModelNode, IModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject, IModelNodeEnabled {
        public ModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        [Description("Provides access to the appearance object's options.")]
        public IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions Options {
            get { return (IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions)this["Options"]; }
        }

        [Description("Gets or sets the foreground color. ")]
        public Color ForeColor {
            get { return GetValue<Color>("ForeColor"); }
            set { SetValue("ForeColor", value); }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-query every property after this colour
        /// changes, instead of only repainting.
        /// </summary>
        [Description("Gets or sets the border color."), RefreshProperties(RefreshProperties.All)]
        public Color BorderColor {
            get { return GetValue<Color>("BorderColor"); }
            set { SetValue("BorderColor", value); }
        }

        [Description("Gets or sets the background color."), RefreshProperties(RefreshProperties.All)]
        public Color BackColor {
            get { return GetValue<Color>("BackColor"); }
            set { SetValue("BackColor", value); }
        }

        /// <summary>
        /// BackColor2 ends the gradient that BackColor starts, and GradientMode gives its
        /// direction. For example, Horizontal runs from BackColor on the left to BackColor2 on the
        /// right.
        /// </summary>
        [Description("Gets or sets the ending color of the  background's gradient brush."), RefreshProperties(RefreshProperties.All)]
        public Color BackColor2 {
            get { return GetValue<Color>("BackColor2"); }
            set { SetValue("BackColor2", value); }
        }

        [Description("Provides access to the appearance object's text options.")]
        public IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions TextOptions {
            get { return (IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions)this["TextOptions"]; }
        }

        [Description("Gets or sets the background gradient's direction.")]
        public LinearGradientMode? GradientMode {
            // Unlike the viewer node's getters, this one returns GetValue's result without a cast,
            // since it already has the nullable type.
            get { return GetValue<LinearGradientMode?>("GradientMode"); }
            set { SetValue("GradientMode", value); }
        }

        /// <summary>
        /// This appearance node has its own NodeEnabled entry, separate from the viewer node's
        /// NodeEnabled.
        /// </summary>
        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }

        public static ModelNode ModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject(nodeInfo, nodeId);
        }
    }
}
