/*
 * Describes one item of a dashboard view as a model node. Its view, criteria, caption, toolbar and
 * visibility settings are values stored on the node under keys equal to the property names. The
 * list of views to choose from is computed by ModelDashboardViewItemLogic, reached through an
 * instance calculator and a static wrapper that takes a plain ModelNode. Filter settings are read
 * from a child node rather than stored as a value.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using Vallera.Persistent.Base.General.Controllers.Dashboard;

public class ModelDashboardViewItem : ModelNode, IModelDashboardViewItemEx, IModelDashboardViewItem {
    [Category("Appearance")]
    public IModelView View {
        get { return GetValue<IModelView>("View"); }
        set { SetValue<IModelView>("View", value); }
    }

    public IModelList<IModelView> Views {
        get { return GetValue<IModelList<IModelView>>("Views"); }
    }

    /// <summary>
    /// Criteria is kept as a plain string; the attribute only picks the criteria editor control
    /// shown when the value is edited in the model editor.
    /// </summary>
    [Editor(typeof(CriteriaModelEditorControl), typeof(UITypeEditor))]
    [Category("Behavior")]
    public string Criteria {
        get { return GetValue<string>("Criteria"); }
        set { SetValue<string>("Criteria", value); }
    }

    [DefaultValue(ActionsToolbarVisibility.Default)]
    [Category("Behavior")]
    public ActionsToolbarVisibility ActionsToolbarVisibility {
        get { return GetValue<ActionsToolbarVisibility>("ActionsToolbarVisibility"); }
        set { SetValue<ActionsToolbarVisibility>("ActionsToolbarVisibility", value); }
    }

    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue<string>("Caption", value); }
    }

    /// <summary>
    /// Read-only: fetches the child node named Filter through the node indexer and casts it, so a
    /// child of another type makes the cast throw.
    /// </summary>
    public IModelDashboardViewFilter Filter {
        get { return (IModelDashboardViewFilter)base["Filter"]; }
    }

    [DefaultValue(ViewItemVisibility.ShowEmptySpace)]
    public ViewItemVisibility Visibility {
        get { return GetValue<ViewItemVisibility>("Visibility"); }
        set { SetValue<ViewItemVisibility>("Visibility", value); }
    }

    /// <summary>
    /// Nullable, so an unset value stays distinct from every MasterDetailMode member.
    /// </summary>
    public MasterDetailMode? MasterDetailMode {
        get { return GetValue<MasterDetailMode?>("MasterDetailMode"); }
        set { SetValue<MasterDetailMode?>("MasterDetailMode", value); }
    }

    public static ModelNode ModelDashboardViewItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelDashboardViewItem(nodeInfo, nodeId);
    }

    public ModelDashboardViewItem(ModelNodeInfo nodeInfo, string nodeId): base(nodeInfo, nodeId) {
    }

    public IModelList<IModelView> GetViewsCalculator() {
        return ModelDashboardViewItemLogic.Get_Views(this);
    }

    /// <summary>
    /// Static wrapper for the Views calculator; node must be a ModelDashboardViewItem or the cast
    /// throws InvalidCastException.
    /// </summary>
    public static object GetStaticViewsCalculator(ModelNode node) {
        return ((ModelDashboardViewItem)node).GetViewsCalculator();
    }
    /// <summary>
    /// Explicit IModelViewItem.Id forwards reads and writes to the node's own Id, so both names
    /// always refer to one value.
    /// </summary>
    string IModelViewItem.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
