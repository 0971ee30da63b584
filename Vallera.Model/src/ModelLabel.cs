/*
 * Backs a label element of a view layout with a model node: each property reads and writes a named
 * value on the node through GetValue and SetValue, so the node holds the state, not fields on the
 * object. A static factory builds the node from its node info and id. The explicit interface Id
 * forwards to the node's own Id.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;

public class ModelLabel : ModelNode, IModelLabel, IModelLayoutItem, ISupportControlAlignment {
    [Category("Data")]
    [Localizable(true)]
    public string Text {
        // The key string must equal the property name exactly, because a different spelling reads
        // and writes a separate value.
        get { return GetValue<string>("Text"); }
        set { SetValue("Text", value); }
    }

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

    [DefaultValue(StaticHorizontalAlign.NotSet)]
    [Category("Appearance")]
    public StaticHorizontalAlign HorizontalAlign {
        get { return GetValue<StaticHorizontalAlign>("HorizontalAlign"); }
        set { SetValue("HorizontalAlign", value); }
    }

    [DefaultValue(StaticVerticalAlign.NotSet)]
    [Category("Appearance")]
    public StaticVerticalAlign VerticalAlign {
        get { return GetValue<StaticVerticalAlign>("VerticalAlign"); }
        set { SetValue("VerticalAlign", value); }
    }

    public ModelLabel(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Has the (ModelNodeInfo, string) to ModelNode shape, so it can be passed as a factory that
    /// creates this node type.
    /// </summary>
    public static ModelNode ModelLabel_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLabel(nodeInfo, nodeId);
    }

    /// <summary>
    /// Maps the interface's Id onto the base node Id, so both names refer to one stored value.
    /// </summary>
    string IModelViewLayoutElement.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
