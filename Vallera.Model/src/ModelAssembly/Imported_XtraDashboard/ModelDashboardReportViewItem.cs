/*
 * Holds the settings of a dashboard item that shows a named report together with a linked view,
 * keeping each value under a string key in the node's value store through GetValue and SetValue.
 * The list of views to choose from is read-only. That list can come from
 * ModelDashboardViewItemLogic.Get_Views through the calculator pair, whose static form casts a
 * plain ModelNode to this class. The filter is not a stored value but a child node reached through
 * the indexer.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Templates;
using Vallera.Persistent.Base.General.Controllers.Dashboard;

namespace ModelAssembly.Imported_XtraDashboard {
    public class ModelDashboardReportViewItem : ModelNode, IModelDashboardReportViewItem {

        #region Implementation of IModelDashboardReportViewItem

        public string ReportName {
            get { return GetValue<string>("ReportName"); }
            set { SetValue("ReportName", value); }
        }

        public bool CreateDocumentOnLoad {
            get { return GetValue<bool>("CreateDocumentOnLoad"); }
            set { SetValue("CreateDocumentOnLoad", value); }
        }

        public IModelView View {
            get { return GetValue<IModelView>("View"); }
            set { SetValue("View", value); }
        }

        public string Criteria {
            get { return GetValue<string>("Criteria"); }
            set { SetValue("Criteria", value); }
        }

        /// <summary>
        /// DefaultValue declares Hide as this setting's default value.
        /// </summary>
        [DefaultValue(ActionsToolbarVisibility.Hide)]
        public ActionsToolbarVisibility ActionsToolbarVisibility {
            get { return GetValue<ActionsToolbarVisibility>("ActionsToolbarVisibility"); }
            set { SetValue("ActionsToolbarVisibility", value); }
        }

        /// <summary>
        /// Read-only, so the list can be read here but never replaced through this class.
        /// </summary>
        public IModelList<IModelView> Views {
            get { return GetValue<IModelList<IModelView>>("Views"); }
        }

        #region Implementation of IModelLocalization

        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }

        #endregion

        /// <summary>
        /// The indexer returns the child node with id "Filter" and casts it; a child of another
        /// node type makes the cast throw. With no setter, the filter is changed through that child
        /// node itself.
        /// </summary>
        public IModelDashboardViewFilter Filter {
            get { return (IModelDashboardViewFilter) this["Filter"]; }
        }

        #region Implementation of IModelViewItem

        /// <summary>
        /// ShowEmptySpace is the declared default for this item's visibility.
        /// </summary>
        [DefaultValue(ViewItemVisibility.ShowEmptySpace)]
        public ViewItemVisibility Visibility {
            get { return GetValue<ViewItemVisibility>("Visibility"); }
            set { SetValue("Visibility", value); }
        }

        #endregion

        #region Implementation of IModelMasterDetailViewItem

        /// <summary>
        /// Nullable, so the value can be absent instead of falling back to the enum's first member.
        /// </summary>
        public MasterDetailMode? MasterDetailMode {
            get { return GetValue<MasterDetailMode?>("MasterDetailMode"); }
            set { SetValue("MasterDetailMode", value); }
        }

        #endregion
        #endregion
    
        public ModelDashboardReportViewItem(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}
        /// <summary>
        /// Same parameters as the constructor but returns the base ModelNode type, so it fits any
        /// node-creation delegate of that shape.
        /// </summary>
        public static ModelNode ModelDashboardReportViewItem_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelDashboardReportViewItem(nodeInfo, nodeId);
        }

        public IModelList<IModelView> GetViewsCalculator() {
            return ModelDashboardViewItemLogic.Get_Views(this);
        }

        /// <summary>
        /// Casts the given node to this class before delegating, so any other node class throws
        /// InvalidCastException.
        /// </summary>
        public static object GetStaticViewsCalculator(ModelNode node) {
            return ((ModelDashboardReportViewItem)node).GetViewsCalculator();
        }

        #region Implementation of IModelViewItem
        /// <summary>
        /// Forwards to base.Id, so the id read or written through IModelViewItem is always the
        /// node's own id.
        /// </summary>
        string IModelViewItem.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
        #endregion
    }
}
