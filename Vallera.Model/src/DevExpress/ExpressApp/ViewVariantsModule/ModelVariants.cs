/*
 * Holds a list of variant nodes and a Current value for the chosen one, stored under the name
 * Current through GetValue and SetValue; ModelVariants_CreateNode builds an instance from node
 * info and id.
 */
namespace DevExpress.ExpressApp.ViewVariantsModule {
	using DevExpress.ExpressApp.Model;
	using System.ComponentModel;
	using DevExpress.ExpressApp;
	using DevExpress.ExpressApp.Model.Core;

	public class ModelVariants : ModelNodeList<IModelVariant>, IModelVariants {
		[Category("Behavior")]
		public IModelVariant Current {
			get { return GetValue<IModelVariant>("Current"); }
			set { SetValue("Current", value); }
		}

		public ModelVariants(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelVariants_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelVariants(nodeInfo, nodeId); }
	}
}
