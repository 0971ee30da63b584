/*
 * Describes, as an XAF model node, the settings for a DevExpress dashboard viewer control:
 * printing and data-source behaviour, Windows Forms appearance, size, layout, scrolling,
 * accessibility and focus options, plus a NodeEnabled switch. Every property is a thin wrapper
 * that reads or writes the node's value store under a key equal to its own name, except
 * Appearance, which returns a child node. Most scalar options are nullable, so an unset value is
 * distinct from false or zero; the struct options (colors, sizes, points, paddings) are not. The
 * static CreateNode method is the node's factory.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.DashboardWin;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Dashboard.Win.Core.ModelAdapter.ModelAdaptorDashboardViewerAdapter{
    public class ModelModelAdaptorDashboardViewerDashboardViewer : ModelNode,IModelModelAdaptorDashboardViewerDashboardViewer{
        /// <summary>
        /// Nullable, so besides the DashboardPrintPreviewType values it can hold null; every
        /// Behavior option here follows the same nullable pattern.
        /// </summary>
        [Category("Behavior")]
        public DashboardPrintPreviewType? PrintPreviewType{
            // The key passed to GetValue and SetValue must be spelled exactly as the property
            // name, or the wrapper would read and write an attribute other than the one shown.
            get { return GetValue<DashboardPrintPreviewType?>("PrintPreviewType"); }
            set { SetValue("PrintPreviewType", value); }
        }
        
        /// <summary>
        /// AllowPrintDashboard and AllowPrintDashboardItems are separate keys, so one can be true
        /// while the other stays false or null.
        /// </summary>
        [Category("Behavior")]
        public bool? AllowPrintDashboard{
            get { return GetValue<bool?>("AllowPrintDashboard"); }
            set { SetValue("AllowPrintDashboard", value); }
        }
        
        [Category("Behavior")]
        public bool? AllowPrintDashboardItems{
            get { return GetValue<bool?>("AllowPrintDashboardItems"); }
            set { SetValue("AllowPrintDashboardItems", value); }
        }
        
        [Category("Behavior")]
        public bool? PopulateUnusedDataSources{
            get { return GetValue<bool?>("PopulateUnusedDataSources"); }
            set { SetValue("PopulateUnusedDataSources", value); }
        }
        
        
        /// <summary>
        /// Read-only: the indexer fetches the child node named Appearance, and the explicit cast
        /// throws InvalidCastException if that child does not implement the appearance interface. A
        /// null child passes through the cast as null.
        /// </summary>
        [Category("Appearance"),Description("Gets the appearance settings used to paint the user control.")]
        public IModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject Appearance{
            get { return (IModelModelAdaptorDashboardViewerDashboardViewerModelAdaptorDashboardViewerAppearanceObject)this["Appearance"]; }
        }
        
        /// <summary>
        /// Color is a struct, so unlike the nullable options this getter never returns null. The
        /// same holds for ForeColor, AutoScrollMargin, AutoScrollMinSize, Location, Margin,
        /// MaximumSize, MinimumSize, Size and Padding.
        /// </summary>
        [Description("Gets or sets the user control's background color.")]
        public Color BackColor{
            get { return GetValue<Color>("BackColor"); }
            set { SetValue("BackColor", value); }
        }
        
        [Description("Gets or sets the control's foreground color.")]
        public Color ForeColor{
            get { return GetValue<Color>("ForeColor"); }
            set { SetValue("ForeColor", value); }
        }
        
        /// <summary>
        /// AutoSize and AutoSizeMode below are stored under separate keys, so setting one leaves
        /// the other unchanged.
        /// </summary>
        public bool? AutoSize{
            get { return GetValue<bool?>("AutoSize"); }
            set { SetValue("AutoSize", value); }
        }
        
        [Description("Specifies the mode by which the user interface element automatically resizes itself.")]
        public AutoSizeMode? AutoSizeMode{
            get { return GetValue<AutoSizeMode?>("AutoSizeMode"); }
            set { SetValue("AutoSizeMode", value); }
        }
        
        public AutoValidate? AutoValidate{
            get { return GetValue<AutoValidate?>("AutoValidate"); }
            set { SetValue("AutoValidate", value); }
        }
        
        [Description("Indicates whether the panel should have a border.")]
        public BorderStyle? BorderStyle{
            get { return GetValue<BorderStyle?>("BorderStyle"); }
            set { SetValue("BorderStyle", value); }
        }
        
        [Description("Indicates whether scroll bars automatically appear when the control contents are larger than its visible area.")]
        public bool? AutoScroll{
            get { return GetValue<bool?>("AutoScroll"); }
            set { SetValue("AutoScroll", value); }
        }
        
        /// <summary>
        /// Stored independently of AutoScroll, so a margin can stay in the model while AutoScroll
        /// is false or null.
        /// </summary>
        [Description("The margin around controls during auto scroll.")]
        public Size AutoScrollMargin{
            get { return GetValue<Size>("AutoScrollMargin"); }
            set { SetValue("AutoScrollMargin", value); }
        }
        
        [Description("The minimum logical size for the auto scroll region.")]
        public Size AutoScrollMinSize{
            get { return GetValue<Size>("AutoScrollMinSize"); }
            set { SetValue("AutoScrollMinSize", value); }
        }
        
        /// <summary>
        /// Localizable(true) marks this text, and AccessibleName below, as a value that can differ
        /// per culture; AccessibleRole is an enum and is not marked.
        /// </summary>
        [Description("The description that will be reported to accessibility clients."),Localizable(true)]
        public string AccessibleDescription{
            get { return GetValue<string>("AccessibleDescription"); }
            set { SetValue("AccessibleDescription", value); }
        }
        
        [Description("The name that will be reported to accessibility clients."),Localizable(true)]
        public string AccessibleName{
            get { return GetValue<string>("AccessibleName"); }
            set { SetValue("AccessibleName", value); }
        }
        
        [Description("The role that will be reported to accessibility clients.")]
        public AccessibleRole? AccessibleRole{
            get { return GetValue<AccessibleRole?>("AccessibleRole"); }
            set { SetValue("AccessibleRole", value); }
        }
        
        [Description("Indicates whether the control can accept data that the user drags onto it.")]
        public bool? AllowDrop{
            get { return GetValue<bool?>("AllowDrop"); }
            set { SetValue("AllowDrop", value); }
        }
        
        /// <summary>
        /// RefreshProperties.Repaint asks the property grid to redraw after a change, since Anchor
        /// and Dock affect each other in Windows Forms. AnchorStyles is a flags enum, so values
        /// such as Top | Left combine in one setting.
        /// </summary>
        [Description("Defines the edges of the container to which a certain control is bound. When a control is anchored to an edge, the distance between the control's closest edge and the specified edge will remain constant. "),RefreshProperties(RefreshProperties.Repaint)]
        public AnchorStyles? Anchor{
            get { return GetValue<AnchorStyles?>("Anchor"); }
            set { SetValue("Anchor", value); }
        }
        
        [Description("The background image layout used for the component.")]
        public ImageLayout? BackgroundImageLayout{
            get { return GetValue<ImageLayout?>("BackgroundImageLayout"); }
            set { SetValue("BackgroundImageLayout", value); }
        }
        
        [Description("Indicates whether this component raises validation events. ")]
        public bool? CausesValidation{
            get { return GetValue<bool?>("CausesValidation"); }
            set { SetValue("CausesValidation", value); }
        }
        
        [Description("Defines which borders of the control are bound to the container. "),RefreshProperties(RefreshProperties.Repaint)]
        public DockStyle? Dock{
            get { return GetValue<DockStyle?>("Dock"); }
            set { SetValue("Dock", value); }
        }
        
        [Description("Indicates whether the control is enabled.")]
        public bool? Enabled{
            get { return GetValue<bool?>("Enabled"); }
            set { SetValue("Enabled", value); }
        }
        
        [Description("The coordinates of the upper-left corner of the control relative to the upper-left corner of its container.")]
        public Point Location{
            get { return GetValue<Point>("Location"); }
            set { SetValue("Location", value); }
        }
        
        [Description("Specifies space between this control and another control's margin.")]
        public Padding Margin{
            get { return GetValue<Padding>("Margin"); }
            set { SetValue("Margin", value); }
        }
        
        [Description("Specifies the maximum size of the control.")]
        public Size MaximumSize{
            get { return GetValue<Size>("MaximumSize"); }
            set { SetValue("MaximumSize", value); }
        }
        
        [Description("Specifies the minimum size of the control.")]
        public Size MinimumSize{
            get { return GetValue<Size>("MinimumSize"); }
            set { SetValue("MinimumSize", value); }
        }
        
        [Description("Indicates whether the component should draw right-to-left for RTL languages.")]
        public RightToLeft? RightToLeft{
            get { return GetValue<RightToLeft?>("RightToLeft"); }
            set { SetValue("RightToLeft", value); }
        }
        
        /// <summary>
        /// Width and height are in pixels, for example new Size(800, 600); this is a struct, so a
        /// read never gives null.
        /// </summary>
        [Description("The size of the control in pixels.")]
        public Size Size{
            get { return GetValue<Size>("Size"); }
            set { SetValue("Size", value); }
        }
        
        /// <summary>
        /// Nullable int: null is distinct from 0, which in Windows Forms is the first stop in the
        /// tab order.
        /// </summary>
        [Description("Determines the index in the TAB order that this control will occupy.")]
        public int? TabIndex{
            get { return GetValue<int?>("TabIndex"); }
            set { SetValue("TabIndex", value); }
        }
        
        [Description("Indicates whether the user can use the TAB key to give focus to the control.")]
        public bool? TabStop{
            get { return GetValue<bool?>("TabStop"); }
            set { SetValue("TabStop", value); }
        }
        
        [Description("When this property is true, the Cursor property of the control and its child controls is set to WaitCursor.")]
        public bool? UseWaitCursor{
            get { return GetValue<bool?>("UseWaitCursor"); }
            set { SetValue("UseWaitCursor", value); }
        }
        
        [Description("Determines whether the control is visible or hidden.")]
        public bool? Visible{
            get { return GetValue<bool?>("Visible"); }
            set { SetValue("Visible", value); }
        }
        
        [Description("Specifies the interior spacing of a control.")]
        public Padding Padding{
            get { return GetValue<Padding>("Padding"); }
            set { SetValue("Padding", value); }
        }
        
        [Description("Determines the IME (Input Method Editor) status of the object when selected.")]
        public ImeMode? ImeMode{
            get { return GetValue<ImeMode?>("ImeMode"); }
            set { SetValue("ImeMode", value); }
        }
        /// <summary>
        /// The only non-nullable bool on this node, with true as the value the property grid treats
        /// as default; it sits under Activation like the switches of the other adapter nodes.
        /// </summary>
        [Category("Activation"),DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        
        

        /// <summary>
        /// Only forwards node info and id to ModelNode; all values live in the base store, so the
        /// class keeps no fields of its own.
        /// </summary>
        public ModelModelAdaptorDashboardViewerDashboardViewer(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// Builds a fresh instance on every call and returns it typed as ModelNode.
        /// </summary>
        public static ModelNode ModelModelAdaptorDashboardViewerDashboardViewer_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelModelAdaptorDashboardViewerDashboardViewer(nodeInfo, nodeId);
        }
    }
}
