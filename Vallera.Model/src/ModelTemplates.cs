/*
 * Model-tree nodes that hold window, docking and toolbar layout for each template. A template
 * holds its own docking settings and three child nodes, and below those come bar lists, bars, bar
 * items and saved form states. Scalar settings live in the node's value store under keys named
 * after each property, while child nodes are fetched from the node by name and cast to their
 * interface. Several classes map an interface Id onto the node's own Id.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraBars.Docking;

public class ModelTemplates : ModelNodeList<IModelTemplate>, IModelTemplates {
    public ModelTemplates(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplates_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplates(nodeInfo, nodeId);
    }
}

/// <summary>
/// Template node. Besides IModelTemplate it implements the Windows-specific IModelTemplateWin, so
/// one instance answers to both interfaces.
/// </summary>
public class ModelTemplate : ModelNode, IModelTemplate, IModelTemplateWin {
    public ModelTemplate(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplate_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplate(nodeInfo, nodeId);
    }
    /// <summary>
    /// Held as a single string; nothing here validates or parses its contents.
    /// </summary>
    public string DockManagerSettings {
        get { return GetValue<string>("DockManagerSettings"); }
        set { SetValue<string>("DockManagerSettings", value); }
    }
    /// <summary>
    /// Read-only. It returns the child node named XtraBarsCustomizations, hard-cast to its
    /// interface, so a child of another type under that name throws InvalidCastException.
    /// </summary>
    public IModelTemplateXtraBarsCustomizations XtraBarsCustomizations {
        get { return (IModelTemplateXtraBarsCustomizations)this["XtraBarsCustomizations"]; }
    }
    /// <summary>
    /// Same lookup by name and cast as XtraBarsCustomizations. With no setter, callers change form
    /// states through the returned node.
    /// </summary>
    public IModelTemplateFormStates FormStates
    {
        get { return (IModelTemplateFormStates)this["FormStates"]; }
    }


    public IModelTemplateNavBarCustomization NavBarCustomization
    {
        get { return (IModelTemplateNavBarCustomization)this["NavBarCustomization"]; }
    }

    /// <summary>
    /// DefaultValue is metadata only and writes nothing into the store, so what the getter returns
    /// before any set is decided by GetValue.
    /// </summary>
    [DefaultValue(0)]
    public int NavigationWidth
    {
        get { return GetValue<int>("NavigationWidth"); }
        set { SetValue<int>("NavigationWidth", value); }
    }

    [DefaultValue(DockingStyle.Left)]
    public DockingStyle NavigationDock
    {
        get { return GetValue<DockingStyle>("NavigationDock"); }
        set { SetValue<DockingStyle>("NavigationDock", value); }
    }

    [DefaultValue(global::DevExpress.XtraBars.Docking.DockVisibility.Visible)]
    public DockVisibility NavigationVisibility
    {
        get { return GetValue<DockVisibility>("NavigationVisibility"); }
        set { SetValue<DockVisibility>("NavigationVisibility", value); }
    }

    /// <summary>
    /// Explicit implementation that forwards to the node's own Id, so setting the template's Id
    /// through the interface changes the node identifier itself.
    /// </summary>
    string IModelTemplate.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}



/// <summary>
/// List of bar customizations for one template, reached through
/// ModelTemplate.XtraBarsCustomizations.
/// </summary>
public class ModelTemplateXtraBarsCustomizations : ModelNodeList<IModelTemplateXtraBarsCustomization>, IModelTemplateXtraBarsCustomizations {
    public ModelTemplateXtraBarsCustomizations(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplateXtraBarsCustomizations_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplateXtraBarsCustomizations(nodeInfo, nodeId);
    }
}

/// <summary>
/// One bar customization: a list of bar nodes plus a LargeIcons flag. Because the class implements
/// IModelTemplateCustomization.Id explicitly, that interface must be part of what
/// IModelTemplateXtraBarsCustomization inherits.
/// </summary>
public class ModelTemplateXtraBarsCustomization : ModelNodeList<IModelTemplateBar>, IModelTemplateXtraBarsCustomization {
    public ModelTemplateXtraBarsCustomization(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplateXtraBarsCustomization_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplateXtraBarsCustomization(nodeInfo, nodeId);
    }

    [DefaultValue(false)]
    public bool LargeIcons
    {
        get { return GetValue<bool>("LargeIcons"); }
        set { SetValue<bool>("LargeIcons", value); }
    }

    string IModelTemplateCustomization.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}

/// <summary>
/// Customization node that carries only an Id, mapped onto the node's own Id like the other
/// customization types.
/// </summary>
public class ModelTemplateCustomization : ModelNode, IModelTemplateCustomization {
    public ModelTemplateCustomization(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplateCustomization_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplateCustomization(nodeInfo, nodeId);
    }
    string IModelTemplateCustomization.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}

/// <summary>
/// Saved state of one window. Position and size are strings, while the float size and float
/// location are nullable structs whose setters go through BaseDocumentSettingsDomainLogic instead
/// of SetValue.
/// </summary>
public class ModelFormState : ModelNode, IModelFormState {
    public ModelFormState(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    public String State
    {
        get { return GetValue<String>("State"); }
        set { SetValue<String>("State", value); }
    }

    public String MaximizedOnScreen
    {
        get { return GetValue<String>("MaximizedOnScreen"); }
        set { SetValue<String>("MaximizedOnScreen", value); }
    }

    /// <summary>
    /// X, Y, Width and Height are kept as text, and this class does no conversion to numbers.
    /// </summary>
    public String X
    {
        get { return GetValue<String>("X"); }
        set { SetValue<String>("X", value); }
    }

    public String Y
    {
        get { return GetValue<String>("Y"); }
        set { SetValue<String>("Y", value); }
    }

    public String Width
    {
        get { return GetValue<String>("Width"); }
        set { SetValue<String>("Width", value); }
    }

    public String Height
    {
        get { return GetValue<String>("Height"); }
        set { SetValue<String>("Height", value); }
    }

    public String Caption
    {
        get { return GetValue<String>("Caption"); }
        set { SetValue<String>("Caption", value); }
    }

    public System.Drawing.Image Image
    {
        get { return GetValue<System.Drawing.Image>("Image"); }
        set { SetValue<System.Drawing.Image>("Image", value); }
    }

    /// <summary>
    /// Reads and writes differ: the getter returns the stored FloatSize, while the setter passes
    /// the value to BaseDocumentSettingsDomainLogic.Set_FloatSize rather than calling SetValue
    /// directly.
    /// </summary>
    public System.Drawing.Size? FloatSize
    {
        get { return GetValue<System.Drawing.Size?>("FloatSize"); }
        set { DevExpress.ExpressApp.Win.BaseDocumentSettingsDomainLogic.Set_FloatSize(this, value); }
    }

    /// <summary>
    /// Same split as FloatSize: the getter reads the stored value and the setter is routed through
    /// Set_FloatLocation.
    /// </summary>
    public System.Drawing.Point? FloatLocation
    {
        get { return GetValue<System.Drawing.Point?>("FloatLocation"); }
        set { DevExpress.ExpressApp.Win.BaseDocumentSettingsDomainLogic.Set_FloatLocation(this, value); }
    }

    /// <summary>
    /// Builds a new, empty Hashtable on every call and returns its enumerator, so enumerating it
    /// yields no entries.
    /// </summary>
    public System.Collections.IDictionaryEnumerator GetProperties()
    {
        return new System.Collections.Hashtable().GetEnumerator();
    }

    public static ModelNode ModelFormState_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelFormState(nodeInfo, nodeId);
    }

    /// <summary>
    /// Gets the float size from Get_FloatSize for this node, which is separate from the FloatSize
    /// getter that only reads the stored value.
    /// </summary>
    public System.Drawing.Size? GetFloatSizeCalculator()
    {
        return DevExpress.ExpressApp.Win.BaseDocumentSettingsDomainLogic.Get_FloatSize(this);
    }

    /// <summary>
    /// Static adapter that takes a base ModelNode and casts it to ModelFormState, so any other node
    /// type throws InvalidCastException. A nullable result with no value is boxed to null.
    /// </summary>
    public static object GetStaticFloatSizeCalculator(ModelNode node)
    {
        return ((ModelFormState)node).GetFloatSizeCalculator();
    }

    public System.Drawing.Point? GetFloatLocationCalculator()
    {
        return DevExpress.ExpressApp.Win.BaseDocumentSettingsDomainLogic.Get_FloatLocation(this);
    }

    /// <summary>
    /// Location counterpart of GetStaticFloatSizeCalculator, with the same cast and the same null
    /// result when there is no value.
    /// </summary>
    public static object GetStaticFloatLocationCalculator(ModelNode node)
    {
        return ((ModelFormState)node).GetFloatLocationCalculator();
    }


    string IModelTemplateCustomization.Id
    {
        get { return base.Id; }
        set { base.Id = value; }
    }
}


/// <summary>
/// Bar-item node: a list of bar items with IsNew, IsDeleted, Width and IsVisible.
/// ModelTemplateBarItem and ModelTemplateBar repeat these members under the same key strings.
/// </summary>
public class ModelTemplateBarItemBase : ModelNodeList<IModelTemplateBarItem>, IModelTemplateBarItemBase {
    public ModelTemplateBarItemBase(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplateBarItemBase_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplateBarItemBase(nodeInfo, nodeId);
    }
    /// <summary>
    /// IsNew and IsDeleted carry no DefaultValue attribute, unlike Width and IsVisible.
    /// </summary>
    public bool IsNew {
        get { return GetValue<bool>("IsNew"); }
        set { SetValue<bool>("IsNew", value); }
    }
    public bool IsDeleted
    {
        get { return GetValue<bool>("IsDeleted"); }
        set { SetValue<bool>("IsDeleted", value); }
    }
    /// <summary>
    /// The declared default of -1 is metadata and writes nothing to the store.
    /// </summary>
    [DefaultValue(-1)]
    public int Width {
        get { return GetValue<int>("Width"); }
        set { SetValue<int>("Width", value); }
    }
    [DefaultValue(true)]
    public bool IsVisible {
        get { return GetValue<bool>("IsVisible"); }
        set { SetValue<bool>("IsVisible", value); }
    }
    string IModelTemplateCustomization.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}


/// <summary>
/// Bar item that is itself a list of bar items, so items can nest. Its members and store keys match
/// ModelTemplateBarItemBase.
/// </summary>
public class ModelTemplateBarItem : ModelNodeList<IModelTemplateBarItem>, IModelTemplateBarItem {
    public ModelTemplateBarItem(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplateBarItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplateBarItem(nodeInfo, nodeId);
    }
    public bool IsNew {
        get { return GetValue<bool>("IsNew"); }
        set { SetValue<bool>("IsNew", value); }
    }
    public bool IsDeleted
    {
        get { return GetValue<bool>("IsDeleted"); }
        set { SetValue<bool>("IsDeleted", value); }
    }
    [DefaultValue(-1)]
    public int Width {
        get { return GetValue<int>("Width"); }
        set { SetValue<int>("Width", value); }
    }
    [DefaultValue(true)]
    public bool IsVisible {
        get { return GetValue<bool>("IsVisible"); }
        set { SetValue<bool>("IsVisible", value); }
    }
    string IModelTemplateCustomization.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}


/// <summary>
/// Toolbar node: a list of bar items plus placement settings (dock style, row, column, offset and
/// float position), along with the same flag and width members as the item classes.
/// </summary>
public class ModelTemplateBar : ModelNodeList<IModelTemplateBarItem>, IModelTemplateBar {
    public ModelTemplateBar(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelTemplateBar_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelTemplateBar(nodeInfo, nodeId);
    }
    /// <summary>
    /// Offset, DockRow and DockCol each declare -1 as their default and are stored as ints.
    /// </summary>
    [DefaultValue(-1)]
    public int Offset {
        get { return GetValue<int>("Offset"); }
        set { SetValue<int>("Offset", value); }
    }
    [DefaultValue(DevExpress.XtraBars.BarDockStyle.Top)]
    public DevExpress.XtraBars.BarDockStyle DockStyle {
        get { return GetValue<DevExpress.XtraBars.BarDockStyle>("DockStyle"); }
        set { SetValue<DevExpress.XtraBars.BarDockStyle>("DockStyle", value); }
    }
    [DefaultValue(-1)]
    public int DockRow {
        get { return GetValue<int>("DockRow"); }
        set { SetValue<int>("DockRow", value); }
    }
    [DefaultValue(-1)]
    public int DockCol {
        get { return GetValue<int>("DockCol"); }
        set { SetValue<int>("DockCol", value); }
    }
    /// <summary>
    /// The float position is two separate ints, each with a declared default of 0, whereas
    /// ModelFormState keeps its float location as a nullable Point.
    /// </summary>
    [DefaultValue(0)]
    public int FloatLocationX {
        get { return GetValue<int>("FloatLocationX"); }
        set { SetValue<int>("FloatLocationX", value); }
    }
    [DefaultValue(0)]
    public int FloatLocationY {
        get { return GetValue<int>("FloatLocationY"); }
        set { SetValue<int>("FloatLocationY", value); }
    }
    public bool IsNew {
        get { return GetValue<bool>("IsNew"); }
        set { SetValue<bool>("IsNew", value); }
    }
    public bool IsDeleted
    {
        get { return GetValue<bool>("IsDeleted"); }
        set { SetValue<bool>("IsDeleted", value); }
    }
    [DefaultValue(-1)]
    public int Width {
        get { return GetValue<int>("Width"); }
        set { SetValue<int>("Width", value); }
    }
    [DefaultValue(true)]
    public bool IsVisible {
        get { return GetValue<bool>("IsVisible"); }
        set { SetValue<bool>("IsVisible", value); }
    }
    /// <summary>
    /// Maps the customization Id onto the node's own Id, as the other customization types do.
    /// </summary>
    string IModelTemplateCustomization.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
