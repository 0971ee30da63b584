/*
 * Holds only the account-activation settings: whether new users are activated, the member carrying
 * the activation id, the message shown on success and the address to return to. The four
 * properties use the same keys, categories and defaults as the activation part of
 * ModelRegistrationEnabled. The activation-id member can also be derived through the shared
 * activation domain logic by the paired calculator methods at the end.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.Security;

public class ModelRegistrationActivation : ModelNode, IModelRegistrationActivation, IModelNode {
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
    /// <summary>
    /// Marked localizable so the text can differ per language. The default text contains HTML bold
    /// tags, which show as raw markup if written out as plain text.
    /// </summary>
    [DefaultValue("<b>Activation successful!</b>")]
    [Category("Activation")]
    [Localizable(true)]
    public string SuccessFulActivationOutput {
        get { return GetValue<string>("SuccessFulActivationOutput"); }
        set { SetValue<string>("SuccessFulActivationOutput", value); }
    }
    [Category("Activation")]
    [DefaultValue("/")]
    public string SuccessFulActivationReturnUrl {
        get { return GetValue<string>("SuccessFulActivationReturnUrl"); }
        set { SetValue<string>("SuccessFulActivationReturnUrl", value); }
    }

    private ModelRegistrationActivationDomainLogic activationDomainLogic = new ModelRegistrationActivationDomainLogic();

    public ModelRegistrationActivation(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelRegistrationActivation_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRegistrationActivation(nodeInfo, nodeId);
    }

    /// <summary>
    /// Hands this node to the static activation domain logic and returns the result without caching
    /// it.
    /// </summary>
    public IModelMember GetActivationIdMemberCalculator() {
        return ModelRegistrationActivationDomainLogic.Get_ActivationIdMember(this);
    }
    /// <summary>
    /// Casts without checking, so a node of any other type, ModelRegistrationEnabled included,
    /// throws InvalidCastException. Such nodes have their own static method.
    /// </summary>
    public static object GetStaticActivationIdMemberCalculator(ModelNode node) {
        return ((ModelRegistrationActivation)node).GetActivationIdMemberCalculator();
    }
}
