/*
 * Localization nodes for the model tree: a group node that is also a list of localization entries,
 * and a leaf entry node. Both store Name and Value as strings in the node's value store. In both,
 * Value is marked Localizable and Name is not, and Name carries no Category attribute.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;

public class ModelLocalizationGroup : ModelNodeList<IModelLocalizationItemBase>, IModelLocalizationGroup {
    public ModelLocalizationGroup(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelLocalizationGroup_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLocalizationGroup(nodeInfo, nodeId);
    }
    [Localizable(true)]
    [Category("Data")]
    public string Value {
        get { return GetValue<string>("Value"); }
        set { SetValue<string>("Value", value); }
    }
    public string Name {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }
}
/// <summary>
/// Leaf counterpart of the group, with the same Name and Value pair, but it is a plain node rather
/// than a list of entries.
/// </summary>
public class ModelLocalizationItem : ModelNode, IModelLocalizationItem {
    public ModelLocalizationItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelLocalizationItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLocalizationItem(nodeInfo, nodeId);
    }
    [Category("Data")]
    [Localizable(true)]
    public string Value {
        get { return GetValue<string>("Value"); }
        set { SetValue<string>("Value", value); }
    }
    public string Name {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }
}
