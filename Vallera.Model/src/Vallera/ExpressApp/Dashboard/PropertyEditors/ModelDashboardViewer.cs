/*
 * Holds model settings for a dashboard viewer control: printing behaviour, Windows Forms layout
 * and sizing, colours, accessibility text and an activation switch. Every property reads and
 * writes the node's own value store through GetValue and SetValue, keyed by a string that matches
 * the property name. Most settings are nullable, so a stored null stays distinct from a real
 * value, while the colour, size, point and padding settings are plain value types. Appearance is
 * not stored here but is a child node fetched by id. The static factory builds a node from its
 * node info and id.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.DashboardWin;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.ModelAdapter;

namespace Vallera.ExpressApp.Dashboard.PropertyEditors {
    /// <summary>
    /// One class implements the viewer interfaces and IModelNodeEnabled, so a property declared
    /// once serves all of them, and a value set through one interface is the value read through the
    /// others.
    /// </summary>
    public class ModelDashboardViewer : ModelNode, IModelDashboardViewer, IModelModelAdaptorDashboardViewerDashboardViewer, IModelNodeEnabled {
        public ModelDashboardViewer(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// Same activation switch as ModelNodeEnabled, with the same key, category and default
        /// attribute.
        /// </summary>
        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }

        [Category("Behavior")]
        public DashboardPrintPreviewType? PrintPreviewType {
            // The key string must match the property name exactly; a different key would read and
            // write a separate entry. Null here stands apart from any chosen preview type.
            get { return GetValue<DashboardPrintPreviewType?>("PrintPreviewType"); }
            set { SetValue("PrintPreviewType", value); }
        }

        /// <summary>
        /// AllowPrintDashboard and AllowPrintDashboardItems are separate entries, so one can be
        /// true while the other is false or null.
        /// </summary>
        [Category("Behavior")]
        public bool? AllowPrintDashboard {
            get { return GetValue<bool?>("AllowPrintDashboard"); }
            set { SetValue("AllowPrintDashboard", value); }
        }

        [Category("Behavior")]
        public bool? AllowPrintDashboardItems {
            get { return GetValue<bool?>("AllowPrintDashboardItems"); }
            set { SetValue("AllowPrintDashboardItems", value); }
        }

        [Category("Behavior")]
        public bool? PopulateUnusedDataSources {
            // Nullable like the printing flags, so null stays distinct from an explicit false.
            get { return GetValue<bool?>("PopulateUnusedDataSources"); }
            set { SetValue("PopulateUnusedDataSources", value); }
        }

        [Category("Appearance"), Description("Gets the appearance settings used to paint the user control.")]
        public IModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject Appearance {
            // Read only. Returns the child node whose id is Appearance, cast to the appearance
            // interface, so the appearance settings live on that child rather than in this node's
            // values.
            get { return (IModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject)this["Appearance"]; }
        }

        [Description("Gets or sets the user control's background color.")]
        public Color BackColor {
            // BackColor and ForeColor are plain Color values, so unlike the nullable settings
            // their type has no null to show that nothing was chosen.
            get { return GetValue<Color>("BackColor"); }
            set { SetValue("BackColor", value); }
        }

        [Description("Gets or sets the control's foreground color.")]
        public Color ForeColor {
            get { return GetValue<Color>("ForeColor"); }
            set { SetValue("ForeColor", value); }
        }

        public bool? AutoSize {
            get { return GetValue<bool?>("AutoSize"); }
            set { SetValue("AutoSize", value); }
        }

        [Description("Specifies the mode by which the user interface element automatically resizes itself.")]
        public AutoSizeMode? AutoSizeMode {
            // The property shares its name with the System.Windows.Forms enum, which is why the
            // type argument spells out the full namespace. The same pattern recurs for AutoValidate,
            // BorderStyle, AccessibleRole, RightToLeft and ImeMode.
            get { return GetValue<System.Windows.Forms.AutoSizeMode?>("AutoSizeMode"); }
            set { SetValue("AutoSizeMode", value); }
        }

        public AutoValidate? AutoValidate {
            get { return GetValue<System.Windows.Forms.AutoValidate?>("AutoValidate"); }
            set { SetValue("AutoValidate", value); }
        }

        [Description("Indicates whether the panel should have a border.")]
        public BorderStyle? BorderStyle {
            get { return GetValue<System.Windows.Forms.BorderStyle?>("BorderStyle"); }
            set { SetValue("BorderStyle", value); }
        }

        [Description("Indicates whether scroll bars automatically appear when the control contents are larger than its visible area.")]
        public bool? AutoScroll {
            get { return GetValue<bool?>("AutoScroll"); }
            set { SetValue("AutoScroll", value); }
        }

        /// <summary>
        /// On a Windows Forms control, AutoScrollMargin and AutoScrollMinSize only shape scrolling
        /// while AutoScroll is true.
        /// </summary>
        [Description("The margin around controls during auto scroll.")]
        public Size AutoScrollMargin {
            get { return GetValue<Size>("AutoScrollMargin"); }
            set { SetValue("AutoScrollMargin", value); }
        }

        [Description("The minimum logical size for the auto scroll region.")]
        public Size AutoScrollMinSize {
            get { return GetValue<Size>("AutoScrollMinSize"); }
            set { SetValue("AutoScrollMinSize", value); }
        }

        /// <summary>
        /// Localizable(true) marks this accessibility string, and AccessibleName below, as a
        /// candidate for per-culture values in the designer.
        /// </summary>
        [Description("The description that will be reported to accessibility clients."), Localizable(true)]
        public string AccessibleDescription {
            get { return GetValue<string>("AccessibleDescription"); }
            set { SetValue("AccessibleDescription", value); }
        }

        [Description("The name that will be reported to accessibility clients."), Localizable(true)]
        public string AccessibleName {
            get { return GetValue<string>("AccessibleName"); }
            set { SetValue("AccessibleName", value); }
        }

        [Description("The role that will be reported to accessibility clients.")]
        public AccessibleRole? AccessibleRole {
            get { return GetValue<System.Windows.Forms.AccessibleRole?>("AccessibleRole"); }
            set { SetValue("AccessibleRole", value); }
        }

        [Description("Indicates whether the control can accept data that the user drags onto it.")]
        public bool? AllowDrop {
            get { return GetValue<bool?>("AllowDrop"); }
            set { SetValue("AllowDrop", value); }
        }

        /// <summary>
        /// RefreshProperties.Repaint makes a property grid repaint after Anchor changes.
        /// AnchorStyles is a flags enum, so Top | Left stores 1 | 4 = 5, holding both edges in one
        /// value.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Defines the edges of the container to which a certain control is bound. When a control is anchored to an edge, the distance between the control's closest edge and the specified edge will remain constant. ")]
        public AnchorStyles? Anchor {
            get { return GetValue<AnchorStyles?>("Anchor"); }
            set { SetValue("Anchor", value); }
        }

        [Description("The background image layout used for the component.")]
        public ImageLayout? BackgroundImageLayout {
            get { return GetValue<ImageLayout?>("BackgroundImageLayout"); }
            set { SetValue("BackgroundImageLayout", value); }
        }

        [Description("Indicates whether this component raises validation events. ")]
        public bool? CausesValidation {
            get { return GetValue<bool?>("CausesValidation"); }
            set { SetValue("CausesValidation", value); }
        }

        /// <summary>
        /// Dock carries the same Repaint hint as Anchor. On a Windows Forms control, setting Dock
        /// clears Anchor and the reverse, so only the one applied last takes effect.
        /// </summary>
        [Description("Defines which borders of the control are bound to the container. ")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public DockStyle? Dock {
            get { return GetValue<DockStyle?>("Dock"); }
            set { SetValue("Dock", value); }
        }

        /// <summary>
        /// This is the control's own enabled state. It is stored under its own key and is separate
        /// from NodeEnabled above.
        /// </summary>
        [Description("Indicates whether the control is enabled.")]
        public bool? Enabled {
            get { return GetValue<bool?>("Enabled"); }
            set { SetValue("Enabled", value); }
        }

        [Description("The coordinates of the upper-left corner of the control relative to the upper-left corner of its container.")]
        public Point Location {
            // A plain Point, so its type has no null to mark an unset location.
            get { return GetValue<Point>("Location"); }
            set { SetValue("Location", value); }
        }

        [Description("Specifies space between this control and another control's margin.")]
        public Padding Margin {
            get { return GetValue<Padding>("Margin"); }
            set { SetValue("Margin", value); }
        }

        /// <summary>
        /// MaximumSize and MinimumSize bound Size on a Windows Forms control, where a zero width or
        /// height means no limit on that side. For example, a MaximumSize of (0, 300) caps only the
        /// height, at 300.
        /// </summary>
        [Description("Specifies the maximum size of the control.")]
        public Size MaximumSize {
            get { return GetValue<Size>("MaximumSize"); }
            set { SetValue("MaximumSize", value); }
        }

        [Description("Specifies the minimum size of the control.")]
        public Size MinimumSize {
            get { return GetValue<Size>("MinimumSize"); }
            set { SetValue("MinimumSize", value); }
        }

        [Description("Indicates whether the component should draw right-to-left for RTL languages.")]
        public RightToLeft? RightToLeft {
            get { return GetValue<System.Windows.Forms.RightToLeft?>("RightToLeft"); }
            set { SetValue("RightToLeft", value); }
        }

        [Description("The size of the control in pixels.")]
        public Size Size {
            get { return GetValue<Size>("Size"); }
            set { SetValue("Size", value); }
        }

        [Description("Determines the index in the TAB order that this control will occupy.")]
        public int? TabIndex {
            // Null stays distinct from 0, which is the first place in the tab order.
            get { return GetValue<int?>("TabIndex"); }
            set { SetValue("TabIndex", value); }
        }

        [Description("Indicates whether the user can use the TAB key to give focus to the control.")]
        public bool? TabStop {
            get { return GetValue<bool?>("TabStop"); }
            set { SetValue("TabStop", value); }
        }

        [Description("When this property is true, the Cursor property of the control and its child controls is set to WaitCursor.")]
        public bool? UseWaitCursor {
            get { return GetValue<bool?>("UseWaitCursor"); }
            set { SetValue("UseWaitCursor", value); }
        }

        [Description("Determines whether the control is visible or hidden.")]
        public bool? Visible {
            get { return GetValue<bool?>("Visible"); }
            set { SetValue("Visible", value); }
        }

        /// <summary>
        /// Padding is the space inside the control's border, while Margin above is the space
        /// outside it toward neighbouring controls.
        /// </summary>
        [Description("Specifies the interior spacing of a control.")]
        public Padding Padding {
            get { return GetValue<Padding>("Padding"); }
            set { SetValue("Padding", value); }
        }

        [Description("Determines the IME (Input Method Editor) status of the object when selected.")]
        public ImeMode? ImeMode {
            get { return GetValue<System.Windows.Forms.ImeMode?>("ImeMode"); }
            set { SetValue("ImeMode", value); }
        }

        /// <summary>
        /// Factory with the (ModelNodeInfo, string) to ModelNode shape. It returns a new viewer
        /// node for the given info and id.
        /// </summary>
        public static ModelNode ModelDashboardViewer_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelDashboardViewer(nodeInfo, nodeId);
        }
    }
}
