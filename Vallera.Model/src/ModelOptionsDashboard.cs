/*
 * Holds dashboard options: whether users may create or customize dashboards, and how dashboards
 * are grouped in navigation. One node implements both the system-module dashboard interface and
 * the dashboard navigation interface, so both read the same stored values.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

public class ModelOptionsDashboard : ModelNode, DevExpress.ExpressApp.SystemModule.IModelOptionsDashboard, Vallera.ExpressApp.Dashboard.Controllers.IModelOptionsDashboardNavigation, IModelNode {
    /// <summary>
    /// By these defaults, creation is off and customization is on, so the two switches start in
    /// opposite states.
    /// </summary>
    [DefaultValue(false)]
    public bool EnableCreation {
        get { return GetValue<bool>("EnableCreation"); }
        set { SetValue<bool>("EnableCreation", value); }
    }

    [DefaultValue(true)]
    public bool EnableCustomization {
        get { return GetValue<bool>("EnableCustomization"); }
        set { SetValue<bool>("EnableCustomization", value); }
    }

    /// <summary>
    /// The default caption is "Dashboards", and DashboardsInGroup below defaults to true. Both sit
    /// under the Navigation category in the editor.
    /// </summary>
    [DefaultValue("Dashboards")]
    [Category("Navigation")]
    public string DashboardGroupCaption {
        get { return GetValue<string>("DashboardGroupCaption"); }
        set { SetValue<string>("DashboardGroupCaption", value); }
    }
    [Category("Navigation")]
    [DefaultValue(true)]
    public bool DashboardsInGroup {
        get { return GetValue<bool>("DashboardsInGroup"); }
        set { SetValue<bool>("DashboardsInGroup", value); }
    }

    public ModelOptionsDashboard(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelOptionsDashboard_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsDashboard(nodeInfo, nodeId);
    }
}
