/*
 * Concrete application-model nodes: each class derives from ModelNode or from ModelNodeList of an
 * element interface, implements its matching model interface, and offers a static _CreateNode
 * factory that only forwards nodeInfo and nodeId to the constructor. Scalar properties keep no
 * fields of their own. They read and write through GetValue and SetValue under a string key equal
 * to the property name, so the key and the name must stay in step. The list classes add no members
 * beyond construction, so only the generic argument fixes their element type.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.General.Model;
using Vallera.Persistent.Base.ModelAdapter;
using Vallera.ExpressApp.Dashboard.Filter;
using DevExpress.Data;

namespace ValleraTestApplication.Module.Improvements.Solution1 {

	/// <summary>
	/// Name is the only value this node carries, and it lives in the node's value store under the
	/// key "Name".
	/// </summary>
	public class ModelModule : ModelNode, IModelModule {
		public string Name {
			get { return GetValue<string>("Name"); }
			set { SetValue("Name", value); }
		}
		public ModelModule(ModelNodeInfo nodeInfo, string nodeId)
			: base(nodeInfo, nodeId) {
		}

		#region Static Members

		public static ModelNode ModelModule_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelModule(nodeInfo, nodeId);
		}

		#endregion
	}


	public class ModelReadOnlyParameters : ModelNodeList<IModelReadOnlyParameter>, IModelReadOnlyParameters {
		public ModelReadOnlyParameters(ModelNodeInfo nodeInfo, string nodeId)
			: base(nodeInfo, nodeId) {
		}
		public static ModelNode ModelReadOnlyParameters_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelReadOnlyParameters(nodeInfo, nodeId);
		}
	}

	public class ModelReadOnlyParameter : ModelNode, IModelReadOnlyParameter {

		/// <summary>
		/// The converter is named by an assembly-qualified string, so it is resolved by name at run
		/// time and must match the DevExpress assembly and version the application actually loads.
		/// </summary>
		[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		public System.Type Type
		{
			get
			{
				return this.GetValue<System.Type>("Type");
			}
			set
			{
				this.SetValue("Type", value);
			}
		}

		#region Static Members

		public static ModelNode ModelReadOnlyParameter_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelReadOnlyParameter(nodeInfo, nodeId);
		}
		public ModelReadOnlyParameter(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}
		#endregion
	}

	/// <summary>
	/// Each element is an IModelModelAdapters list rather than a single adapter, so this node holds
	/// lists of adapter lists.
	/// </summary>
	public class ModelModelAdapterContexts : ModelNodeList<IModelModelAdapters>, IModelModelAdapterContexts {
		public ModelModelAdapterContexts(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}

		#region static members

		public static ModelNode ModelModelAdapterContexts_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelModelAdapterContexts(nodeInfo, nodeId);
		}

		#endregion
	}

	public class ModelModelAdapters : ModelNodeList<IModelModelAdapter>, IModelModelAdapters {
		#region Static Members

		public static ModelNode ModelModelAdapters_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelModelAdapters(nodeInfo, nodeId);
		}

		#endregion
		public ModelModelAdapters(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}
	}

	public class ModelDashboardModule : ModelNode, IModelDashboardModule {
		public IModelDashboarDataSources DataSources {
			// The child is looked up by the id "DataSources" and cast, so the cast throws
			// InvalidCastException if that child does not implement IModelDashboarDataSources.
			get { return ((IModelDashboarDataSources)(this["DataSources"])); }
		}

		#region Static Members
		public static ModelNode ModelDashboardModule_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelDashboardModule(nodeInfo, nodeId);
		}
		public ModelDashboardModule(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}
		#endregion

	}

	public class ModelDashboarDataSources : ModelNodeList<IModelDashboardDataSource>, IModelDashboarDataSources {
		#region Static Members

		public static ModelNode ModelDashboarDataSources_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelDashboarDataSources(nodeInfo, nodeId);
		}
		public ModelDashboarDataSources(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}

		#endregion
	}
}
