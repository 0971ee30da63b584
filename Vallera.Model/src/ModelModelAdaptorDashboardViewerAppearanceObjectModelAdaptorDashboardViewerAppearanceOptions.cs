/*
 * Two model nodes that mirror appearance settings for a dashboard viewer. One holds the Use*
 * switches that decide which appearance values apply, and the other holds text layout options.
 * Every setting is stored by string key through GetValue and SetValue. Every setting except
 * NodeEnabled is nullable, so null means "not set" as distinct from an explicit value. The
 * Description attributes supply help text for a property grid, and the static CreateNode methods
 * build each node from its node info and id.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils;
using Vallera.Persistent.Base.ModelAdapter;


/// <summary>
/// Node of Use* flags, each keyed by a string equal to its property name. Changing a key string
/// alone makes the property read a different slot, so values saved under the old key are no longer
/// read.
/// </summary>
public class ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions : ModelNode, IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions{
        public ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerAppearanceOptions(nodeInfo, nodeId);
        }
    /// <summary>
    /// A null result means the flag was never set. Callers must handle null separately from false;
    /// reading .Value on a null bool? throws InvalidOperationException.
    /// </summary>
    [Description("Gets or sets whether to use the AppearanceObject.ForeColor property value.")]
    public bool? UseForeColor {
            get { return GetValue<bool?>("UseForeColor"); }
            set { SetValue<bool?>("UseForeColor", value); }
        }
    
        [Description("Gets or sets whether to use the AppearanceObject.TextOptions property value.")]
    public bool? UseTextOptions {
            get { return GetValue<bool?>("UseTextOptions"); }
            set { SetValue<bool?>("UseTextOptions", value); }
        }
    
        [Description("Gets or sets whether to use the AppearanceObject.BorderColor property value.")]
    public bool? UseBorderColor {
            get { return GetValue<bool?>("UseBorderColor"); }
            set { SetValue<bool?>("UseBorderColor", value); }
        }
    
        [Description("Gets or sets whether to use the AppearanceObject.BackColor property value.")]
    public bool? UseBackColor {
            get { return GetValue<bool?>("UseBackColor"); }
            set { SetValue<bool?>("UseBackColor", value); }
        }
    
        /// <summary>
        /// RefreshProperties.All makes a property grid requery and redraw every property after
        /// UseImage changes, so any dependent entries update at once.
        /// </summary>
        [Description("Gets or sets whether to use the AppearanceObject.Image property value.")]
    [RefreshProperties(RefreshProperties.All)]
    public bool? UseImage {
            get { return GetValue<bool?>("UseImage"); }
            set { SetValue<bool?>("UseImage", value); }
        }
    
        [Description("Gets or sets whether to use the AppearanceObject.Font property value.")]
    public bool? UseFont {
            get { return GetValue<bool?>("UseFont"); }
            set { SetValue<bool?>("UseFont", value); }
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
    

/// <summary>
/// Text options node whose members are nullable enums. A null leaves that option unset instead of
/// falling back to default(T), the enum's zero value.
/// </summary>
public class ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions : ModelNode, IModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions{
        public ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorDashboardViewerAppearanceObjectModelAdaptorDashboardViewerTextOptions(nodeInfo, nodeId);
        }
    /// <summary>
    /// The property and its type share the name WordWrap, as do Trimming and its type. Inside this
    /// class, WordWrap? still resolves to the enum type because C# allows a member to share its
    /// type's name.
    /// </summary>
    [Description("Gets or sets text wrapping mode.")]
    public WordWrap? WordWrap {
            get { return GetValue<WordWrap?>("WordWrap"); }
            set { SetValue<WordWrap?>("WordWrap", value); }
        }
    
        [Description("Gets or sets the hotkey prefix for the text. ")]
    public HKeyPrefix? HotkeyPrefix {
            get { return GetValue<HKeyPrefix?>("HotkeyPrefix"); }
            set { SetValue<HKeyPrefix?>("HotkeyPrefix", value); }
        }
    
        [Description("Gets or sets the horizontal alignment of text.")]
    public HorzAlignment? HAlignment {
            get { return GetValue<HorzAlignment?>("HAlignment"); }
            set { SetValue<HorzAlignment?>("HAlignment", value); }
        }
    
        [Description("Gets or sets the vertical alignment of text.")]
    public VertAlignment? VAlignment {
            get { return GetValue<VertAlignment?>("VAlignment"); }
            set { SetValue<VertAlignment?>("VAlignment", value); }
        }
    
        [Description("Gets or sets text trimming mode.")]
    public Trimming? Trimming {
            get { return GetValue<Trimming?>("Trimming"); }
            set { SetValue<Trimming?>("Trimming", value); }
        }
    
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue<bool>("NodeEnabled", value); }
        }
    }
