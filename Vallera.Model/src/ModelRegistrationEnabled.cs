/*
 * Describes self-registration settings: whether registration is on, which role and user classes to
 * use, the e-mail member, and how accounts are activated. Plain properties read and write named
 * values on the node. The read-only lists and several single values have paired calculator methods
 * that pass this node to static domain-logic classes. Each instance calculator has a static twin
 * that takes a ModelNode and returns object, so the value can be obtained from a node typed only
 * as the base class.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Security.Registration;
using Vallera.Persistent.Base.Security;

/// <summary>
/// One node serves all three interfaces, so registration and activation settings sit on the same
/// node rather than in child nodes.
/// </summary>
public class ModelRegistrationEnabled : ModelNode, IModelRegistration, IModelRegistrationEnabled, IModelRegistrationActivation, IModelNode {
    public bool Enabled {
        get { return GetValue<bool>("Enabled"); }
        set { SetValue<bool>("Enabled", value); }
    }
    [Category("Role")]
    public IModelClass RoleModelClass {
        // Besides this stored value, GetRoleModelClassCalculator below derives a role class
        // through ModelRegistrationDomainLogic.
        get { return GetValue<IModelClass>("RoleModelClass"); }
        set { SetValue<IModelClass>("RoleModelClass", value); }
    }
    /// <summary>
    /// The editor is named by assembly-qualified strings, which must match the installed assemblies
    /// for it to load. The default criterion selects roles whose Name equals 'user'.
    /// </summary>
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Role")]
    [DefaultValue("[Name] = 'user'")]
    public string RoleCriteria {
        get { return GetValue<string>("RoleCriteria"); }
        set { SetValue<string>("RoleCriteria", value); }
    }
    [Category("User")]
    public IModelClass UserModelClass {
        get { return GetValue<IModelClass>("UserModelClass"); }
        set { SetValue<IModelClass>("UserModelClass", value); }
    }
    [Category("User")]
    public IModelMember EmailMember {
        get { return GetValue<IModelMember>("EmailMember"); }
        set { SetValue<IModelMember>("EmailMember", value); }
    }
    /// <summary>
    /// These three lists have getters only, so callers cannot replace them. The calculator methods
    /// below produce lists of the same types.
    /// </summary>
    public IModelList<IModelMember> ActivationIdMembers {
        get { return GetValue<IModelList<IModelMember>>("ActivationIdMembers"); }
    }
    public IModelList<IModelClass> RoleClasses {
        get { return GetValue<IModelList<IModelClass>>("RoleClasses"); }
    }
    public IModelList<IModelClass> UserClasses {
        get { return GetValue<IModelList<IModelClass>>("UserClasses"); }
    }
    /// <summary>
    /// The activation settings repeat ModelRegistrationActivation's keys and defaults exactly.
    /// </summary>
    [Category("Activation")]
    [DefaultValue(true)]
    public bool ActivateUser {
        get { return GetValue<bool>("ActivateUser"); }
        set { SetValue<bool>("ActivateUser", value); }
    }
    [Category("Activation")]
    [Description("For this to work you need to inherit from ValleraWebApplication")]
    public IModelMember ActivationIdMember {
        get { return GetValue<IModelMember>("ActivationIdMember"); }
        set { SetValue<IModelMember>("ActivationIdMember", value); }
    }
    [DefaultValue("<b>Activation successful!</b>")]
    [Category("Activation")]
    [Localizable(true)]
    public string SuccessFulActivationOutput {
        get { return GetValue<string>("SuccessFulActivationOutput"); }
        set { SetValue<string>("SuccessFulActivationOutput", value); }
    }
    /// <summary>
    /// The default return address "/" is the site root path.
    /// </summary>
    [DefaultValue("/")]
    [Category("Activation")]
    public string SuccessFulActivationReturnUrl {
        get { return GetValue<string>("SuccessFulActivationReturnUrl"); }
        set { SetValue<string>("SuccessFulActivationReturnUrl", value); }
    }

    private ModelRegistrationActivationDomainLogic activationDomainLogic = new ModelRegistrationActivationDomainLogic();

    public ModelRegistrationEnabled(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelRegistrationEnabled_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRegistrationEnabled(nodeInfo, nodeId);
    }

    /// <summary>
    /// Passes the node itself to the static domain logic. Nothing is cached here, so each call
    /// computes the result again.
    /// </summary>
    public IModelClass GetRoleModelClassCalculator() {
        return ModelRegistrationDomainLogic.Get_RoleModelClass(this);
    }
    /// <summary>
    /// Casts without a type check, so any other node type throws InvalidCastException. The other
    /// static calculators have the same shape.
    /// </summary>
    public static object GetStaticRoleModelClassCalculator(ModelNode node) {
        return ((ModelRegistrationEnabled)node).GetRoleModelClassCalculator();
    }
    public IModelClass GetUserModelClassCalculator() {
        return ModelRegistrationDomainLogic.Get_UserModelClass(this);
    }
    public static object GetStaticUserModelClassCalculator(ModelNode node) {
        return ((ModelRegistrationEnabled)node).GetUserModelClassCalculator();
    }
    public IModelMember GetEmailMemberCalculator() {
        return ModelRegistrationDomainLogic.Get_EmailMember(this);
    }
    public static object GetStaticEmailMemberCalculator(ModelNode node) {
        return ((ModelRegistrationEnabled)node).GetEmailMemberCalculator();
    }
    /// <summary>
    /// Activation values come from ModelRegistrationActivationDomainLogic, the same logic
    /// ModelRegistrationActivation uses, while role, user and e-mail values come from
    /// ModelRegistrationDomainLogic.
    /// </summary>
    public IModelList<IModelMember> GetActivationIdMembersCalculator() {
        return ModelRegistrationActivationDomainLogic.Get_ActivationIdMembers(this);
    }
    public static object GetStaticActivationIdMembersCalculator(ModelNode node) {
        return ((ModelRegistrationEnabled)node).GetActivationIdMembersCalculator();
    }
    public IModelList<IModelClass> GetRoleClassesCalculator() {
        return ModelRegistrationDomainLogic.Get_RoleClasses(this);
    }
    public static object GetStaticRoleClassesCalculator(ModelNode node) {
        return ((ModelRegistrationEnabled)node).GetRoleClassesCalculator();
    }
    public IModelList<IModelClass> GetUserClassesCalculator() {
        return ModelRegistrationDomainLogic.Get_UserClasses(this);
    }
    public static object GetStaticUserClassesCalculator(ModelNode node) {
        return ((ModelRegistrationEnabled)node).GetUserClassesCalculator();
    }
    public IModelMember GetActivationIdMemberCalculator() {
        return ModelRegistrationActivationDomainLogic.Get_ActivationIdMember(this);
    }
    public static object GetStaticActivationIdMemberCalculator(ModelNode node) {
        return ((ModelRegistrationEnabled)node).GetActivationIdMemberCalculator();
    }
}
