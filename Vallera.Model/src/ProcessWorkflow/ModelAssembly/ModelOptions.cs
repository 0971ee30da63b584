/*
 * Implements the application's Options node by putting many option interfaces on one ModelNode:
 * Windows UI, printing, tabbed MDI layout, merged differences, authentication, dashboards, skins,
 * list view shortcuts, HTML formatting and registration. Scalar settings are read and written
 * through GetValue and SetValue, keyed by the property name. Sub-option groups such as
 * LayoutManagerOptions, RibbonOptions and PrintingSettings are fetched as child nodes through the
 * node's string indexer and cast to their interfaces. The FormStyle and RestoreTabbedMdiLayout
 * setters first pass this node and the new value to a static BeforeSet hook and only then store
 * the value. For the skin list and the current skin, an instance calculator delegates to
 * ModelApplicationOptionsSkinLogic, and a static wrapper takes any ModelNode.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.XtraBars.Ribbon;
using Vallera.ExpressApp.Security.AuthenticationProviders;
using Vallera.Persistent.Base.General;
using Vallera.Persistent.Base.RuntimeMembers.Model;
using Vallera.Persistent.Base.Security;

// ReSharper disable CheckNamespace
namespace ProcessWorkflow.ModelAssembly {
// ReSharper restore CheckNamespace
	public class ModelOptions : ModelNode,IModelOptionsWin,IModelOptionsPrintingSettings,IModelOptionsTabbedMdiLayout,IModelOptionMemberPersistent,IModelOptionsMergedDifferenceStrategy,IModelOptionsAuthentication, IModelOptionsDashboards, IModelApplicationOptionsSkin, IModelListViewShortcuts, IModelOptionsEnableHtmlFormatting, IModelOptionsRegistration, IModelOptions {
		
		[Category("Behavior")]
		[DefaultValue(25)]
		public int LookupSmallCollectionItemCount
		{
			get { return GetValue<int>("LookupSmallCollectionItemCount"); }
			set { SetValue("LookupSmallCollectionItemCount", value); }
		}

		[DefaultValue(false)]
		[Category("Behavior")]
		public bool UseServerMode
		{
			get { return GetValue<bool>("UseServerMode"); }
			set { SetValue("UseServerMode", value); }
		}

		public IModelLayoutManagerOptions LayoutManagerOptions
		{
			// The indexer looks up a child node by id. The explicit cast throws
			// InvalidCastException if that child doesn't implement the interface, and a null child
			// stays null.
			get { return ((IModelLayoutManagerOptions) this["LayoutManagerOptions"]); }
		}

		[Category("Appearance")]
		[RefreshProperties(RefreshProperties.All)]
		[DefaultValue(RibbonFormStyle.Ribbon)]
		public RibbonFormStyle FormStyle
		{
			get { return GetValue<RibbonFormStyle>("FormStyle"); }
			set
			{
				// The hook runs before SetValue, so while it runs the node still holds the old
				// FormStyle and the hook is handed the new one.
				ModelOptionsWinForSkin.BeforeSet_FormStyle(this, value);
				SetValue("FormStyle", value);
			}
		}

		public IModelOptionsRibbon RibbonOptions
		{
			get { return ((IModelOptionsRibbon) this["RibbonOptions"]); }
		}

		[Category("Behavior")]
		[DefaultValue(NewWindowTarget.Default)]
		public NewWindowTarget MdiDefaultNewWindowTarget
		{
			get { return GetValue<NewWindowTarget>("MdiDefaultNewWindowTarget"); }
			set { SetValue("MdiDefaultNewWindowTarget", value); }
		}

		/// <summary>
		/// The default is a namespace name kept as plain text. No lookup or check is made on it
		/// here.
		/// </summary>
		[Category("Behavior")]
		[DefaultValue("DevExpress.ExpressApp.Win.Core.Messaging")]
		public string Messaging
		{
			get { return GetValue<string>("Messaging"); }
			set { SetValue("Messaging", value); }
		}

		[Category("Appearance")]
		[DefaultValue(UIType.SingleWindowSDI)]
		public UIType UIType
		{
			get { return GetValue<UIType>("UIType"); }
			set { SetValue("UIType", value); }
		}

		public IModelPrintingSettings PrintingSettings
		{
			get { return ((IModelPrintingSettings) this["PrintingSettings"]); }
		}

		/// <summary>
		/// RecentPages, ViewLayout and DocumentManagerState declare no DefaultValue or Category.
		/// They are raw strings passed straight to and from storage.
		/// </summary>
		public string RecentPages
		{
			get { return GetValue<string>("RecentPages"); }
			set { SetValue("RecentPages", value); }
		}

		public string ViewLayout
		{
			get { return GetValue<string>("ViewLayout"); }
			set { SetValue("ViewLayout", value); }
		}

		public string DocumentManagerState
		{
			get { return GetValue<string>("DocumentManagerState"); }
			set { SetValue("DocumentManagerState", value); }
		}

		[DefaultValue(true)]
		public bool RestoreTabbedMdiLayout
		{
			get { return GetValue<bool>("RestoreTabbedMdiLayout"); }
			set
			{
				// As with FormStyle, the domain-logic hook sees the node before the new value is
				// stored.
				ModelOptionsTabbedMdiLayoutDomainLogic.BeforeSet_RestoreTabbedMdiLayout(this, value);
				SetValue("RestoreTabbedMdiLayout", value);
			}
		}

		/// <summary>
		/// A single instance per node, created with it and never replaced because the field is
		/// readonly.
		/// </summary>
		readonly ModelOptionsTabbedMdiLayoutDomainLogic logic_DevExpress_ExpressApp_Win_ModelOptionsTabbedMdiLayoutDomainLogic =
			new ModelOptionsTabbedMdiLayoutDomainLogic();

		[Category("eVallera.RuntimeMembers")]
		[Description("If set when creating Runtime members it will throw any SqlExecutionErrorException/ConstrainsVionationException")]
		public bool ThrowUnableToCreateDbObjectException
		{
			get { return GetValue<bool>("ThrowUnableToCreateDbObjectException"); }
			set { SetValue("ThrowUnableToCreateDbObjectException", value); }
		}

		public IModelMergedDifferenceStrategies MergedDifferenceStrategies
		{
			// The child id "Athentication" must stay spelled exactly like the one the model uses
			// for this node, or the indexer finds a different child.
			get { return ((IModelMergedDifferenceStrategies) (this["MergedDifferenceStrategies"])); }
		}

		public IModelAthentication Athentication
		{
			get { return ((IModelAthentication) (this["Athentication"])); }
		}

		public IModelOptionsDashboard Dashboards
		{
			get { return ((IModelOptionsDashboard) (this["Dashboards"])); }
		}

		public List<string> Skins
		{
			// There is no setter, so the list can't be assigned through this property. Callers get
			// whatever GetValue returns for the "Skins" key.
			get { return GetValue<List<string>>("Skins"); }
		}

		public List<string> GetSkinsCalculator()
		{
			// All the work is done by the static skin logic class, which is handed this node.
			return ModelApplicationOptionsSkinLogic.Get_Skins(this);
		}

		public static object GetStaticSkinsCalculator(ModelNode node) {
			// Casts the node to ModelOptions. Any other node type throws InvalidCastException, and
			// a null node causes a NullReferenceException on the call. The list comes back typed
			// as object.
			return (((ModelOptions)(node)).GetSkinsCalculator());
		}

		[Category("Appearance")]
		public string Skin
		{
			get { return GetValue<string>("Skin"); }
			set { SetValue("Skin", value); }
		}

		public string GetSkinCalculator()
		{
			// Mirrors GetSkinsCalculator, handing this node to Get_Skin for the current skin name.
			return ModelApplicationOptionsSkinLogic.Get_Skin(this);
		}

		public static object GetStaticSkinCalculator(ModelNode node) {
			// The same cast applies as in GetStaticSkinsCalculator, so this only works for
			// ModelOptions nodes.
			return (((ModelOptions)(node)).GetSkinCalculator());
		}

		[DefaultValue("Control+Alt+F")]
		public string FilterShortcut
		{
			// Shortcut defaults are stored as text such as "Control+Alt+F". This class never
			// parses them or checks them for conflicts.
			get { return GetValue<string>("FilterShortcut"); }
			set { SetValue("FilterShortcut", value); }
		}

		[DefaultValue("Control+Alt+I")]
		public string SortShortcut
		{
			get { return GetValue<string>("SortShortcut"); }
			set { SetValue("SortShortcut", value); }
		}

		[DefaultValue("Control+Alt+T")]
		public string GroupShortcut
		{
			get { return GetValue<string>("GroupShortcut"); }
			set { SetValue("GroupShortcut", value); }
		}

		[DefaultValue("Control+Alt+Left")]
		public string NavigateBackShortcut
		{
			get { return GetValue<string>("NavigateBackShortcut"); }
			set { SetValue("NavigateBackShortcut", value); }
		}

		[DefaultValue("Control+Alt+Right")]
		public string NavigateForwardShortcut
		{
			get { return GetValue<string>("NavigateForwardShortcut"); }
			set { SetValue("NavigateForwardShortcut", value); }
		}

		[Category("Appearance")]
		[DefaultValue(false)]
		public bool EnableHtmlFormatting
		{
			get { return GetValue<bool>("EnableHtmlFormatting"); }
			set { SetValue("EnableHtmlFormatting", value); }
		}

		public IModelRegistrationEnabled Registration
		{
			// Same child-node pattern as the other groups: the id "Registration" selects the
			// child, which is cast to IModelRegistrationEnabled.
			get { return ((IModelRegistrationEnabled) (this["Registration"])); }
		}

		public ModelOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}
		public static ModelNode ModelOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			// Only calls the constructor, and returns the node typed as ModelNode.
			return (new ModelOptions(nodeInfo, nodeId));
		}
	}
}
