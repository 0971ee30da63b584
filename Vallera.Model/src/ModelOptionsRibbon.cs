/*
 * Stores two ribbon appearance settings: the control style and whether the ribbon starts
 * minimized. Each property reads and writes the node's value store under a key spelled like the
 * property, and the DefaultValue attributes give Office2010 and false.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.XtraBars.Ribbon;
using DevExpress.ExpressApp.Win.SystemModule;

public class ModelOptionsRibbon : ModelNode, IModelOptionsRibbon, IModelNode {
    [DefaultValue(RibbonControlStyle.Office2010)]
    [Category("Appearance")]
    public RibbonControlStyle RibbonControlStyle {
        get { return GetValue<RibbonControlStyle>("RibbonControlStyle"); }
        set { SetValue<RibbonControlStyle>("RibbonControlStyle", value); }
    }
    [DefaultValue(false)]
    [Category("Appearance")]
    public bool MinimizeRibbon {
        get { return GetValue<bool>("MinimizeRibbon"); }
        set { SetValue<bool>("MinimizeRibbon", value); }
    }

    public ModelOptionsRibbon(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Static factory with the (node info, id) signature; it only constructs the node.
    /// </summary>
    public static ModelNode ModelOptionsRibbon_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsRibbon(nodeInfo, nodeId);
    }
}
