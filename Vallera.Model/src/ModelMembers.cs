/*
 * Model node classes that keep their property values in the node itself, reading and writing them
 * through GetValue and SetValue under a string key. Each class has a static factory that builds an
 * instance from node info and an id. Two list classes hold additional-member nodes and interface
 * link nodes. The additional-member node also has calculator methods that delegate to static
 * domain logic, with static wrappers that accept a plain ModelNode.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.Xpo.MetaData;

/// <summary>
/// A list whose items are additional-member nodes; it adds nothing beyond the base list and its
/// factory.
/// </summary>
public class ModelMemberModelMembers : ModelNodeList<IModelMemberModelMemberAdditionalMember>, IModelMemberModelMembers {
    public ModelMemberModelMembers(ModelNodeInfo nodeInfo, string nodeId) :
        base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelMemberModelMembers_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMemberModelMembers(nodeInfo, nodeId);
    }
}

public class ModelMemberModelMemberAdditionalMember : ModelNode, IModelMemberModelMemberAdditionalMember, IModelMemberModelMemberCommon {

    public System.Type Type {
        // The getter and setter must use the same string key, or the setter would write a value
        // the getter never reads.
        get { return GetValue<System.Type>("Type"); }
        set { SetValue<System.Type>("Type", value); }
    }

    public string Name {
        get { return GetValue<string>("Name"); }
        set { SetValue<string>("Name", value); }
    }

    /// <summary>
    /// Category groups the property in a property grid, and the type converter lets the Type be
    /// edited as a string.
    /// </summary>
    [Category("eVallera.ModelMembers")]
    [TypeConverter(typeof(StringToModelTypeConverter))]
    public System.Type DeclaredType {
        get { return GetValue<System.Type>("DeclaredType"); }
        set { SetValue<System.Type>("DeclaredType", value); }
    }

    [Category("eVallera.ModelMembers")]
    public String ModelNodePath {
        get { return GetValue<string>("ModelNodePath"); }
        set { SetValue<string>("ModelNodePath", value); }
    }

    ModelMemberModelMemberAdditionalMemberDomainLogic logic_Vallera_Persistent_Base_Xpo_MetaData_ModelMemberModelMemberAdditionalMemberDomainLogic=new ModelMemberModelMemberAdditionalMemberDomainLogic();

    public ModelMemberModelMemberAdditionalMember(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelMemberModelMemberAdditionalMember_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMemberModelMemberAdditionalMember(nodeInfo, nodeId);
    }

    /// <summary>
    /// Computes the value by passing this node to the static domain logic, so the result depends on
    /// the node's current state.
    /// </summary>
    public System.Type GetTypeCalculator() {
        return ModelMemberModelMemberAdditionalMemberDomainLogic.Get_Type(this);
    }


    /// <summary>
    /// Casts the base ModelNode before calling the instance calculator, so a node of any other
    /// class throws InvalidCastException; the Type comes back as object.
    /// </summary>
    public static object GetStaticTypeCalculator(ModelNode node) {
        return ((ModelMemberModelMemberAdditionalMember)(node)).GetTypeCalculator();
    }


    public string GetModelNodePathCalculator() {
        return ModelMemberModelMemberAdditionalMemberDomainLogic.Get_ModelNodePath(this);
    }


    /// <summary>
    /// Follows the same pattern as the Type wrapper: cast, then delegate to the instance
    /// calculator.
    /// </summary>
    public static object GetStaticModelNodePathCalculator(ModelNode node) {
        return ((ModelMemberModelMemberAdditionalMember)(node)).GetModelNodePathCalculator();
    }
}

public class ModelMemberModelMemberCommon : ModelNode, IModelMemberModelMemberCommon {

    [TypeConverter(typeof(StringToModelTypeConverter))]
    [Category("eVallera.ModelMembers")]
    public System.Type DeclaredType {
        get { return GetValue<System.Type>("DeclaredType"); }
        set { SetValue<System.Type>("DeclaredType", value); }
    }

    [Category("eVallera.ModelMembers")]
    public String ModelNodePath {
        get { return GetValue<string>("ModelNodePath"); }
        set { SetValue<string>("ModelNodePath", value); }
    }

    public ModelMemberModelMemberCommon(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelMemberModelMemberCommon_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelMemberModelMemberCommon(nodeInfo, nodeId);
    }
}

public class ModelClassInterfaces:ModelNodeList<IModelInterfaceLink>, IModelClassInterfaces {
    public ModelClassInterfaces(ModelNodeInfo nodeInfo, string nodeId) :base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelClassInterfaces_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelClassInterfaces(nodeInfo,nodeId);
    }
}

public class ModelInterfaceLink : ModelNode, IModelInterfaceLink {
    /// <summary>
    /// The link exposes Interface for reading only; DefaultValue null marks null as the value
    /// treated as unset.
    /// </summary>
    [DefaultValue((string)null)]
    public IModelClass Interface {
        get { return GetValue<IModelClass>("Interface"); }
    }
    public ModelInterfaceLink(ModelNodeInfo nodeInfo, string nodeId):base(nodeInfo, nodeId){}
    public static ModelNode ModelInterfaceLink_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
        return new ModelInterfaceLink(nodeInfo, nodeId);
    }
}
