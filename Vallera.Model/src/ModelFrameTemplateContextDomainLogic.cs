/*
 * Model node for one frame template context entry. Name is read and stored by property name
 * through GetValue and SetValue. FrameTemplateContexts has no setter, so its list of names is only
 * read through GetValue. The static factory builds the node from node info and an id.
 */
using System.Collections;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelFrameTemplateContext : ModelNode, IModelFrameTemplateContext {
    public string Name {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }

    public IEnumerable<string> FrameTemplateContexts {
        get { return GetValue<IEnumerable<string>>("FrameTemplateContexts"); }
    }

    public ModelFrameTemplateContext(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelFrameTemplateContext_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelFrameTemplateContext(nodeInfo, nodeId);
    }
}
