/*
 * Defines model nodes for merged differences: a list of entries, each with an object view and a
 * strategy, and strategies that hold included and excluded node paths plus merged view value infos
 * for list and detail views. Simple values go through GetValue and SetValue under their property
 * names, while child nodes are fetched through the indexer by id and cast to their interface.
 * Views, Strategy and Strategies get computed values from ModelMergedDViifferenceDomainLogic,
 * reached through instance calculators and static wrappers that cast the passed node.
 */
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.Persistent.Base.General {
	/// <summary>
	/// List container only: its items are IModelMergedDifference nodes, and the static factory
	/// builds a new list for the given node info and id.
	/// </summary>
	public class ModelMergedDifferences : ModelNodeList<IModelMergedDifference>, IModelMergedDifferences {
        public ModelMergedDifferences(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelMergedDifferences_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedDifferences(nodeInfo, nodeId); }
	}
    public class ModelMergedDifference : ModelNode, IModelMergedDifference{
        /// <summary>
        /// RefreshProperties.All makes a property grid reload every property after View changes, so
        /// values that depend on it are shown afresh.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        public IModelObjectView View {
            get { return GetValue<IModelObjectView>("View"); }
            set { SetValue("View", value); }
        }
        /// <summary>
        /// No setter: the list is read from the node, and GetViewsCalculator hands its computation
        /// to the domain logic class.
        /// </summary>
        public IModelList<IModelObjectView> Views {
            get { return GetValue<IModelList<IModelObjectView>>("Views"); }
        }
        public bool InvisibleListViewColumns {
            get { return GetValue<bool>("InvisibleListViewColumns"); }
            set { SetValue("InvisibleListViewColumns", value); }
        }
        /// <summary>
        /// Strategy holds a single strategy node and Strategies a read-only list; both have
        /// calculators in the domain logic class.
        /// </summary>
        public IModelMergedDifferenceStrategy Strategy {
            get { return GetValue<IModelMergedDifferenceStrategy>("Strategy"); }
            set { SetValue("Strategy", value); }
        }
        public IModelList<IModelMergedDifferenceStrategy> Strategies {
            get { return GetValue<IModelList<IModelMergedDifferenceStrategy>>("Strategies"); }
        }
        ModelMergedDViifferenceDomainLogic logic=new ModelMergedDViifferenceDomainLogic();

        public ModelMergedDifference(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelMergedDifference_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedDifference(nodeInfo, nodeId); }
        public IModelList<IModelObjectView> GetViewsCalculator() {
            return ModelMergedDViifferenceDomainLogic.Get_Views(this);
        }

        /// <summary>
        /// Casts the node before calling the instance calculator, so passing a node of another type
        /// throws InvalidCastException; the same holds for the strategy wrappers below.
        /// </summary>
        public static object GetStaticViewsCalculator(ModelNode node) { return ((ModelMergedDifference)node).GetViewsCalculator(); }
        public IModelMergedDifferenceStrategy GetStrategyCalculator() {
            return ModelMergedDViifferenceDomainLogic.Get_Strategy(this);
        }

        public static object GetStaticStrategyCalculator(ModelNode node) { return ((ModelMergedDifference)node).GetStrategyCalculator(); }
        public IModelList<IModelMergedDifferenceStrategy> GetStrategiesCalculator() {
            return ModelMergedDViifferenceDomainLogic.Get_Strategies(this);
        }

        public static object GetStaticStrategiesCalculator(ModelNode node) { return ((ModelMergedDifference)node).GetStrategiesCalculator(); }
    }
    public class ModelMergedDifferenceStrategy : ModelNode, IModelMergedDifferenceStrategy {
        /// <summary>
        /// Uses the node indexer with the child id rather than GetValue, then casts to the
        /// interface; a child of a different type would make the cast throw.
        /// </summary>
        public IModelMergedDifferenceStrategyIncludedNodePaths IncludedNodePaths {
            get { return (IModelMergedDifferenceStrategyIncludedNodePaths) this["IncludedNodePaths"]; }
        }
        public IModelMergedDifferenceStrategyExcludedNodePaths ExcludedNodePaths {
            get { return (IModelMergedDifferenceStrategyExcludedNodePaths) this["ExcludedNodePaths"]; }
        }
        /// <summary>
        /// Groups list view and detail view value infos, which are defined in
        /// ModelMergedViewValueInfos further down.
        /// </summary>
        public IModelMergedViewValueInfos MergedViewValueInfos {
            get { return (IModelMergedViewValueInfos)this["MergedViewValueInfos"]; }
        }

        public ModelMergedDifferenceStrategy(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelMergedDifferenceStrategy_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedDifferenceStrategy(nodeInfo, nodeId); }

    }

    /// <summary>
    /// Items are included node paths, each pairing a NodePath string with a ViewType.
    /// </summary>
    public class ModelMergedDifferenceStrategyIncludedNodePaths : ModelNodeList<IModelMergedDifferenceStrategyIncludedNodePath>,IModelMergedDifferenceStrategyIncludedNodePaths {

        public ModelMergedDifferenceStrategyIncludedNodePaths(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelMergedDifferenceStrategyIncludedNodePaths_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedDifferenceStrategyIncludedNodePaths(nodeInfo, nodeId); }
    }
    /// <summary>
    /// Same shape as the excluded path node below: a NodePath string and a ViewType, both stored
    /// under their property names.
    /// </summary>
    public class ModelMergedDifferenceStrategyIncludedNodePath : ModelNode, IModelMergedDifferenceStrategyIncludedNodePath{
        public string NodePath {
            get { return GetValue<string>("NodePath"); }
            set { SetValue("NodePath",value); }
        }
        public ViewType ViewType {
            get { return GetValue<ViewType>("ViewType"); }
            set { SetValue("ViewType", value); }
        }

        public ModelMergedDifferenceStrategyIncludedNodePath(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        public static ModelNode ModelMergedDifferenceStrategyIncludedNodePath_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedDifferenceStrategyIncludedNodePath(nodeInfo, nodeId); }
    }
    public class ModelMergedDifferenceStrategyExcludedNodePath : ModelNode, IModelMergedDifferenceStrategyExcludedNodePath{
        public string NodePath {
            get { return GetValue<string>("NodePath"); }
            set { SetValue("NodePath",value); }
        }
        public ViewType ViewType {
            get { return GetValue<ViewType>("ViewType"); }
            set { SetValue("ViewType", value); }
        }

        public ModelMergedDifferenceStrategyExcludedNodePath(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelMergedDifferenceStrategyExcludedNodePath_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedDifferenceStrategyExcludedNodePath(nodeInfo, nodeId); }
    }
    public class ModelMergedDifferenceStrategyExcludedNodePaths : ModelNodeList<IModelMergedDifferenceStrategyExcludedNodePath>,IModelMergedDifferenceStrategyExcludedNodePaths{
        public ModelMergedDifferenceStrategyExcludedNodePaths(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        public static ModelNode ModelMergedDifferenceStrategyExcludedNodePaths_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedDifferenceStrategyExcludedNodePaths(nodeInfo, nodeId); }
    }
    /// <summary>
    /// Both properties return child nodes fetched by id through the indexer and cast to
    /// IModelViewValueInfos, one for list views and one for detail views.
    /// </summary>
    public class ModelMergedViewValueInfos : ModelNode, IModelMergedViewValueInfos {
        public IModelViewValueInfos ListViewValueInfos {
            get { return (IModelViewValueInfos) this["ListViewValueInfos"]; }
        }
        public IModelViewValueInfos DetailViewValueInfos {
            get { return (IModelViewValueInfos) this["DetailViewValueInfos"]; }
        }

        public ModelMergedViewValueInfos(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        /// <summary>
        /// The factory follows the same pattern as every other node class here: it wraps the
        /// constructor so the node can be built from node info and id.
        /// </summary>
        public static ModelNode ModelMergedViewValueInfos_CreateNode(ModelNodeInfo nodeInfo, string nodeId) { return new ModelMergedViewValueInfos(nodeInfo, nodeId); }
    }

}
