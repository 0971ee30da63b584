/*
 * Model-tree nodes for image sources: a list node that holds image-source children, and two leaf
 * nodes whose settings are plain strings. Each type has a constructor and a static factory that
 * takes the same node info and id. Each property reads and writes through GetValue and SetValue,
 * keyed by a string that matches the property's own name, so the key and the property name must
 * stay in step.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model;

public class ModelImageSources : ModelNodeList<IModelImageSource> , IModelImageSources {
    public ModelImageSources(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    public static ModelNode ModelImageSources_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelImageSources(nodeInfo, nodeId);
    }
}

public class ModelFileImageSource : ModelNode ,IModelFileImageSource {
    public ModelFileImageSource(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelFileImageSource_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelFileImageSource(nodeInfo, nodeId);
    }
    [Category("Data")]
    public string Folder {
        get { return GetValue<string>("Folder"); }
        set { SetValue<string>("Folder", value); }
    }
}

/// <summary>
/// Unlike the file source, this node carries AssemblyName next to Folder. Neither string is checked
/// here.
/// </summary>
public class ModelAssemblyResourceImageSource : ModelNode ,IModelAssemblyResourceImageSource {
    public ModelAssemblyResourceImageSource(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelAssemblyResourceImageSource_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAssemblyResourceImageSource(nodeInfo, nodeId);
    }
    [Category("Data")]
    public string AssemblyName {
        get { return GetValue<string>("AssemblyName"); }
        set { SetValue<string>("AssemblyName", value); }
    }
    [Category("Data")]
    public string Folder {
        get { return GetValue<string>("Folder"); }
        set { SetValue<string>("Folder", value); }
    }
}
