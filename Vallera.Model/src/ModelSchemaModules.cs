/*
 * Model nodes that record schema modules: a list node of module entries, and an entry node that
 * stores a module's Name and Version as plain strings. Version is kept as text, so nothing here
 * parses or compares it.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;

public class ModelSchemaModules : ModelNodeList<IModelSchemaModule>, IModelSchemaModules {
    public ModelSchemaModules(ModelNodeInfo nodeInfo, String nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelSchemaModules_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
        return new ModelSchemaModules(nodeInfo, nodeId);
    }
}

/// <summary>
/// Entry node. Each property uses the node's value store, keyed by the property's own name.
/// </summary>
public class ModelSchemaModule : ModelNode, IModelSchemaModule {
    public ModelSchemaModule(ModelNodeInfo nodeInfo, String nodeId) : base(nodeInfo, nodeId){
    }
    public static ModelNode ModelSchemaModule_CreateNode(ModelNodeInfo nodeInfo, String nodeId){
        return new ModelSchemaModule(nodeInfo, nodeId);
    }

    [Category("Data")]
    public String Name {
        get { return GetValue<String>("Name"); }
        set { SetValue<String>("Name", value); }
    }
    [Category("Data")]
    public String Version {
        get { return GetValue<String>("Version"); }
        set { SetValue<String>("Version", value); }
    }
}
