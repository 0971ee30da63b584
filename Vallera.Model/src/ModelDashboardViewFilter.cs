/*
 * Stores a dashboard view filter's settings on a model node. Each property reads or writes a value
 * kept on the node under a string key equal to the property name. The two list properties,
 * FilteredColumns and DataSourceViews, are computed by DashboardViewFilteredDomainLogic. The node
 * reaches that logic through instance calculators and static wrappers that accept a plain
 * ModelNode.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Vallera.Persistent.Base.General.Controllers.Dashboard;

public class ModelDashboardViewFilter : ModelNode,IModelDashboardViewFilter {
    public IModelColumn FilteredColumn {
        get { return GetValue<IModelColumn>("FilteredColumn"); }
        set { SetValue<IModelColumn>("FilteredColumn", value); }
    }

    public IModelList<IModelColumn> FilteredColumns {
        get { return GetValue<IModelList<IModelColumn>>("FilteredColumns"); }
    }

    public IModelListView DataSourceView {
        get { return GetValue<IModelListView>("DataSourceView"); }
        set { SetValue<IModelListView>("DataSourceView", value); }
    }

    public IModelList<IModelListView> DataSourceViews {
        get { return GetValue<IModelList<IModelListView>>("DataSourceViews"); }
    }

    public ModelDashboardViewFilter(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Factory with the constructor's parameters, returning a new filter node for the given node
    /// info and id.
    /// </summary>
    public static ModelNode ModelDashboardViewFilter_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelDashboardViewFilter(nodeInfo, nodeId);
    }

    public IModelList<IModelColumn> GetFilteredColumnsCalculator() {
        return DashboardViewFilteredDomainLogic.Get_FilteredColumns(this);
    }

    /// <summary>
    /// Static wrapper for the FilteredColumns calculator; the cast throws InvalidCastException
    /// unless node is a ModelDashboardViewFilter.
    /// </summary>
    public static object GetStaticFilteredColumnsCalculator(ModelNode node) {
        return ((ModelDashboardViewFilter) node).GetFilteredColumnsCalculator();
    }

    public IModelList<IModelListView> GetDataSourceViewsCalculator() {
        return DashboardViewFilteredDomainLogic.Get_DataSourceViews(this);
    }

    /// <summary>
    /// Same pattern for DataSourceViews: node must be a ModelDashboardViewFilter, and the result is
    /// returned as object.
    /// </summary>
    public static object GetStaticDataSourceViewsCalculator(ModelNode node) {
        return ((ModelDashboardViewFilter) node).GetDataSourceViewsCalculator();
    }

}
