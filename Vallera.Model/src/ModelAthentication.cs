/*
 * Groups the anonymous and automatic sign-in settings as two child nodes. Both properties look the
 * child up by key through the indexer and cast it, so they have no setters, and a child of the
 * wrong type makes the cast throw InvalidCastException.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.ExpressApp.Security.AuthenticationProviders;

public class ModelAthentication : ModelNode, IModelAthentication, IModelNode {
    public IModelAnonymousAuthentication AnonymousAuthentication {
        get { return (IModelAnonymousAuthentication)this["AnonymousAuthentication"]; }
    }
    public IModelAutoAthentication AutoAthentication {
        get { return (IModelAutoAthentication)this["AutoAthentication"]; }
    }

    public ModelAthentication(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelAthentication_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAthentication(nodeInfo, nodeId);
    }
}
