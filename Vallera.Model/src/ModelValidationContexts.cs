/*
 * Typed list node whose items are validation context nodes; it adds only a constructor and the
 * static factory to the base list.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
	public class ModelValidationContexts : ModelNodeList<IModelValidationContext>, IModelValidationContexts {
		public ModelValidationContexts(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		public static ModelNode ModelValidationContexts_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelValidationContexts(nodeInfo, nodeId);
		}
	}
