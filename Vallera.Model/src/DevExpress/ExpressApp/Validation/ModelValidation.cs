/*
 * Validation model nodes: a root that exposes rules, contexts and default error message templates
 * as child nodes fetched by fixed name and cast, and a list node that holds the rules typed as
 * IModelRuleBase.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Validation{
    public class ModelValidation : ModelNode, IModelValidation{
        public IModelValidationRules Rules{
            get { return ((IModelValidationRules) (this["Rules"])); }
        }

        public IModelValidationContexts Contexts{
            get { return ((IModelValidationContexts) (this["Contexts"])); }
        }

        /// <summary>
        /// The DevExpress.Persistent.Validation namespace has no using directive here, so the
        /// templates interface is fully qualified.
        /// </summary>
        public DevExpress.Persistent.Validation.IModelValidationdDefaultErrorMessageTemplates ErrorMessageTemplates{
            get { return ((DevExpress.Persistent.Validation.IModelValidationdDefaultErrorMessageTemplates) (this["ErrorMessageTemplates"])); }
        }

        public ModelValidation(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}

        public static ModelNode ModelValidation_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelValidation(nodeInfo,nodeId);
        }
    }

    /// <summary>
    /// Items are typed by the rule base interface, so rules of every concrete kind share this one
    /// list.
    /// </summary>
    public class ModelValidationRules : ModelNodeList<IModelRuleBase>, IModelValidationRules{
        public ModelValidationRules(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){ }

        public static ModelNode ModelValidationRules_CreateNode(ModelNodeInfo nodeInfo, string nodeId){
            return new ModelValidationRules(nodeInfo,nodeId);
        }
    }
}
