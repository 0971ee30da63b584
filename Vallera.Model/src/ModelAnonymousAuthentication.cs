/*
 * Holds the anonymous sign-in switch and the user name to sign in as, both stored by key in the
 * node's value store.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Security.AuthenticationProviders;

public class ModelAnonymousAuthentication : ModelNode, IModelAnonymousAuthentication, IModelNode {
    /// <summary>
    /// Unlike AnonymousUser, this switch has no DefaultValue attribute.
    /// </summary>
    public bool Enabled {
        get { return GetValue<bool>("Enabled"); }
        set { SetValue<bool>("Enabled", value); }
    }

    /// <summary>
    /// Defaults to "Anonymous". It is a plain string, and nothing here checks that such a user
    /// exists.
    /// </summary>
    [DefaultValue("Anonymous")]
    public string AnonymousUser {
        get { return GetValue<string>("AnonymousUser"); }
        set { SetValue<string>("AnonymousUser", value); }
    }

    public ModelAnonymousAuthentication(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelAnonymousAuthentication_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAnonymousAuthentication(nodeInfo, nodeId);
    }
}
