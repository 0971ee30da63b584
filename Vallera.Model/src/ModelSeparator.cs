/*
 * Backs a separator element of a view layout as a model node. Its size constraints, relative size
 * and static alignment are kept as named values read and written through GetValue and SetValue. It
 * has no text and no calculators. The static factory creates the node from node info and id, and
 * the interface Id maps onto the node's own Id.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;

public class ModelSeparator : ModelNode, IModelSeparator, IModelLayoutItem, ISupportControlAlignment {
    /// <summary>
    /// Each key string must match its property name, since the node stores values under that key.
    /// </summary>
    [Category("Layout")]
    public XafSizeConstraintsType SizeConstraintsType {
        get { return GetValue<XafSizeConstraintsType>("SizeConstraintsType"); }
        set { SetValue("SizeConstraintsType", value); }
    }

    [Category("Layout")]
    public Size MinSize {
        get { return GetValue<Size>("MinSize"); }
        set { SetValue("MinSize", value); }
    }

    [Category("Layout")]
    public Size MaxSize {
        get { return GetValue<Size>("MaxSize"); }
        set { SetValue("MaxSize", value); }
    }

    [Category("Layout")]
    public double RelativeSize {
        get { return GetValue<double>("RelativeSize"); }
        set { SetValue("RelativeSize", value); }
    }

    [Category("Appearance")]
    [DefaultValue(StaticHorizontalAlign.NotSet)]
    public StaticHorizontalAlign HorizontalAlign {
        get { return GetValue<StaticHorizontalAlign>("HorizontalAlign"); }
        set { SetValue("HorizontalAlign", value); }
    }

    [Category("Appearance")]
    [DefaultValue(StaticVerticalAlign.NotSet)]
    public StaticVerticalAlign VerticalAlign {
        get { return GetValue<StaticVerticalAlign>("VerticalAlign"); }
        set { SetValue("VerticalAlign", value); }
    }

    public ModelSeparator(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Has the (ModelNodeInfo, string) to ModelNode shape expected of a node factory.
    /// </summary>
    public static ModelNode ModelSeparator_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelSeparator(nodeInfo, nodeId);
    }

    /// <summary>
    /// Forwards to the base Id so the interface and the node share one value.
    /// </summary>
    string IModelViewLayoutElement.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
