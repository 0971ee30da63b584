/*
 * Model node for one view context entry. Name is read and stored by property name. ViewContexts
 * has no setter, so its names are only read through GetValue. The static factory builds the node
 * from node info and an id.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Vallera.Persistent.Base.Logic;
using Vallera.Persistent.Base.Logic.Model;

public partial class ModelViewContext : ModelNode, IModelViewContext {
    public string Name {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }

    public IEnumerable<string> ViewContexts {
        get { return GetValue<IEnumerable<string>>("ViewContexts"); }
    }

    public ModelViewContext(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelViewContext_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelViewContext(nodeInfo, nodeId);
    }
}
