/*
 * Model node for one validation context: a localizable Caption stored under its own key, plus an
 * explicit IModelValidationContext.Id that reads and writes the node's own identifier.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Utils;

    public class ModelValidationContext : ModelNode, IModelValidationContext {
        public ModelValidationContext(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo,nodeId) { }
        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }
        public static ModelNode ModelValidationContext_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelValidationContext(nodeInfo, nodeId);
        }
        string IModelValidationContext.Id {
            get { return Id; }
            set { Id = value; }
        }
    }
