/*
 * Model nodes for a list of frame template contexts and for the group that holds such lists.
 * ModelFrameTemplateContexts is a node list of IModelFrameTemplateContext children that also acts
 * as an IRule. It stores its FrameTemplateContext choice and a Description by property name
 * through GetValue and SetValue. The group node lists these rule nodes, and each type has a static
 * factory for the given node info and id.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelFrameTemplateContexts : ModelNodeList<IModelFrameTemplateContext>, IModelFrameTemplateContexts, IRule {
    public FrameTemplateContext FrameTemplateContext {
        get { return GetValue<FrameTemplateContext>("FrameTemplateContext"); }
        set { SetValue<FrameTemplateContext>("FrameTemplateContext", value); }
    }

    /// <summary>
    /// The attributes file Description under the Misc category in property grids and mark it as
    /// localizable text; the value itself is kept under the key "Description".
    /// </summary>
    [System.ComponentModel.CategoryAttribute("Misc")]
    [System.ComponentModel.LocalizableAttribute(true)]
    [System.ComponentModel.DescriptionAttribute("Localizable. Specifies the description of the current rule.")]
    public string Description {
        get { return GetValue<string>("Description"); }
        set { SetValue<string>("Description", value); }
    }

    public ModelFrameTemplateContexts(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelFrameTemplateContexts_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelFrameTemplateContexts(nodeInfo, nodeId);
    }

    /// <summary>
    /// Explicit IRule.Id maps onto the node's own Id in both directions, so changing the rule id
    /// changes the node id.
    /// </summary>
    string IRule.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}

public partial class ModelFrameTemplateContextsGroup : ModelNodeList<IModelFrameTemplateContexts>, IModelFrameTemplateContextsGroup {
    public ModelFrameTemplateContextsGroup(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelFrameTemplateContextsGroup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelFrameTemplateContextsGroup(nodeInfo, nodeId);
    }
}
