/*
 * Implements the application-model node that describes one action. Every setting lives in the
 * node's own value store under a string key equal to its property name: GetValue reads it and
 * SetValue writes it. DisableReasons and ChoiceActionItems are instead child nodes fetched through
 * the indexer. Most settings also have a pair of calculator methods. The instance form passes this
 * node to the matching ModelActionLogic method, and the static form casts an untyped ModelNode
 * back to ModelAction and returns that result as object. The component-model attributes only shape
 * how a property grid groups, localizes and edits the settings.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
using Vallera.Persistent.Base.General.Model;

namespace Vallera.ExpressApp.ModelEditor.BO {
	/// <summary>
	/// One node implements both IModelAction and IModelActionValidationContexts, so
	/// ValidationContexts is stored beside the action's other settings in the same value store.
	/// </summary>
	public class ModelAction : ModelNode, IModelAction, IModelActionValidationContexts {
		/// <summary>
		/// Returns a new ModelAction typed as ModelNode, matching a creator that takes node info
		/// and an id; it does no setup beyond the constructor.
		/// </summary>
		public new static ModelNode ModelAction_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelAction(nodeInfo, nodeId);
		}
		public ModelAction (ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

		/// <summary>
		/// Localizable(true) marks this string's value as culture-specific. Caption, ShortCaption,
		/// NullValuePrompt, ConfirmationMessage and ToolTip all carry it.
		/// </summary>
		[Localizable(true)]
		public string Caption {
			// The key must equal the property name exactly, since GetValue and SetValue address
			// the value by that string. A misspelled key would no longer reach this property's
			// value.
			get { return GetValue<string>("Caption"); }
			set { SetValue("Caption", value); }
		}

		[Localizable(true)]
		public string ShortCaption {
			get { return GetValue<string>("ShortCaption"); }
			set { SetValue("ShortCaption", value); }
		}
		[Localizable(true)]
		public string NullValuePrompt {
			get { return GetValue<string>("NullValuePrompt"); }
			set { SetValue("NullValuePrompt", value); }
		}
		[Category("Appearance")]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
		public string ImageName {
			get { return GetValue<string>("ImageName"); }
			set { SetValue("ImageName", value); }
		}
		[Category("Behavior")]
		public SelectionDependencyType SelectionDependencyType {
			get { return GetValue<SelectionDependencyType>("SelectionDependencyType"); }
			set { SetValue("SelectionDependencyType", value); }
		}
		[Category("Appearance")]
		public string Category {
			get { return GetValue<string>("Category"); }
			set { SetValue("Category", value); }
		}
		[Localizable(true)]
		public string ConfirmationMessage {
			get { return GetValue<string>("ConfirmationMessage"); }
			set { SetValue("ConfirmationMessage", value); }
		}
		/// <summary>
		/// Shortcut has no Category attribute, so a property grid files it under its default group
		/// instead of Appearance or Behavior.
		/// </summary>
		public string Shortcut {
			get { return GetValue<string>("Shortcut"); }
			set { SetValue("Shortcut", value); }
		}
		/// <summary>
		/// TargetViewType, TargetViewNesting, TargetObjectType and TargetViewId use the same keys
		/// as the read-only settings on ModelViewController, but here each one also has a setter.
		/// </summary>
		[Category("Behavior")]
		public ViewType TargetViewType {
			get { return GetValue<ViewType>("TargetViewType"); }
			set { SetValue("TargetViewType", value); }
		}
		[Category("Behavior")]
		public Nesting TargetViewNesting {
			get { return GetValue<Nesting>("TargetViewNesting"); }
			set { SetValue("TargetViewNesting", value); }
		}
		[Category("Behavior")]
		public string TargetObjectType {
			get { return GetValue<string>("TargetObjectType"); }
			set { SetValue("TargetObjectType", value); }
		}
		[Category("Behavior")]
		public string TargetViewId {
			get { return GetValue<string>("TargetViewId"); }
			set { SetValue("TargetViewId", value); }
		}
		[Category("Behavior")]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
		public string TargetObjectsCriteria {
			get { return GetValue<string>("TargetObjectsCriteria"); }
			set { SetValue("TargetObjectsCriteria", value); }
		}
		[Category("Behavior")]
		public TargetObjectsCriteriaMode TargetObjectsCriteriaMode {
			get { return GetValue<TargetObjectsCriteriaMode>("TargetObjectsCriteriaMode"); }
			set { SetValue("TargetObjectsCriteriaMode", value); }
		}
		[Category("Appearance")]
		[DefaultValue(ActionItemPaintStyle.Default)]
		public ActionItemPaintStyle PaintStyle {
			get { return GetValue<ActionItemPaintStyle>("PaintStyle"); }
			set { SetValue("PaintStyle", value); }
		}
		[Category("Behavior")]
		public bool QuickAccess {
			get { return GetValue<bool>("QuickAccess"); }
			set { SetValue("QuickAccess", value); }
		}
		[Category("Behavior")]
		public bool ShowItemsOnClick {
			get { return GetValue<bool>("ShowItemsOnClick"); }
			set { SetValue("ShowItemsOnClick", value); }
		}
		/// <summary>
		/// The declared default "{0}" is a composite format string with a single placeholder at
		/// index 0. As with PaintStyle, the attribute only describes it and does not write it.
		/// </summary>
		[DefaultValue("{0}")]
		public string CaptionFormat {
			get { return GetValue<string>("CaptionFormat"); }
			set { SetValue("CaptionFormat", value); }
		}
		[Category("Behavior")]
		public DefaultItemMode DefaultItemMode {
			get { return GetValue<DefaultItemMode>("DefaultItemMode"); }
			set { SetValue("DefaultItemMode", value); }
		}
		[Category("Appearance")]
		public ImageMode ImageMode {
			get { return GetValue<ImageMode>("ImageMode"); }
			set { SetValue("ImageMode", value); }
		}

		public IModelDisableReasons DisableReasons {
			// The child node is looked up by id through the indexer rather than read from the
			// value store. There is no setter, and the cast throws InvalidCastException if the
			// child under that id is a different node type.
			get { return (IModelDisableReasons) this["DisableReasons"]; }
		}

		[Category("Data")]
		public IModelController Controller {
			// Controller is read-only here: it is only read by key and never written by this
			// class. GetControllerCalculator is its computed counterpart.
			get { return GetValue<IModelController>("Controller"); }
		}
		public IModelChoiceActionItems ChoiceActionItems {
			get { return (IModelChoiceActionItems) this["ChoiceActionItems"]; }
		}
		[Localizable(true)]
		[EditorAttribute("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
		[DefaultValue("")]
		public string ToolTip {
			get { return GetValue<string>("ToolTip"); }
			set { SetValue("ToolTip", value); }
		}

		[Category("Behavior")]
		[TypeConverter(typeof(DefaultValidationContextsConverter))]
		public string ValidationContexts {
			get { return GetValue<string>("ValidationContexts"); }
			set { SetValue("ValidationContexts", value); }
		}

		/// <summary>
		/// Hands this node to ModelActionLogic.Get_ShortCaption and returns the result unchanged.
		/// Each Get...Calculator below follows the same pattern, pairing one property with the
		/// ModelActionLogic method of the same name.
		/// </summary>
		public string GetShortCaptionCalculator() {
			return ModelActionLogic.Get_ShortCaption(this);
		}
		/// <summary>
		/// Static adapter with a uniform signature (ModelNode in, object out). The cast throws
		/// InvalidCastException for any node that is not a ModelAction, and the result is returned
		/// as object; every static calculator below repeats this.
		/// </summary>
		public static object GetStaticShortCaptionCalculator(ModelNode node) {
			return ((ModelAction)node).GetShortCaptionCalculator();
		}
		public string GetNullValuePromptCalculator() {
			return ModelActionLogic.Get_NullValuePrompt(this);
		}
		public static object GetStaticNullValuePromptCalculator(ModelNode node) {
			return ((ModelAction)node).GetNullValuePromptCalculator();
		}
		public string GetImageNameCalculator() {
			return ModelActionLogic.Get_ImageName(this);
		}
		public static object GetStaticImageNameCalculator(ModelNode node) {
			return ((ModelAction)node).GetImageNameCalculator();
		}
		/// <summary>
		/// For enum and bool results such as SelectionDependencyType or QuickAccess, the static
		/// form boxes the value when returning it as object.
		/// </summary>
		public SelectionDependencyType GetSelectionDependencyTypeCalculator() {
			return ModelActionLogic.Get_SelectionDependencyType(this);
		}
		public static object GetStaticSelectionDependencyTypeCalculator(ModelNode node) {
			return ((ModelAction)node).GetSelectionDependencyTypeCalculator();
		}
		public string GetCategoryCalculator() {
			return ModelActionLogic.Get_Category(this);
		}
		public static object GetStaticCategoryCalculator(ModelNode node) {
			return ((ModelAction)node).GetCategoryCalculator();
		}
		public string GetConfirmationMessageCalculator() {
			return ModelActionLogic.Get_ConfirmationMessage(this);
		}
		public static object GetStaticConfirmationMessageCalculator(ModelNode node) {
			return ((ModelAction)node).GetConfirmationMessageCalculator();
		}
		public string GetShortcutCalculator() {
			return ModelActionLogic.Get_Shortcut(this);
		}
		public static object GetStaticShortcutCalculator(ModelNode node) {
			return ((ModelAction)node).GetShortcutCalculator();
		}
		public ViewType GetTargetViewTypeCalculator() {
			return ModelActionLogic.Get_TargetViewType(this);
		}
		public static object GetStaticTargetViewTypeCalculator(ModelNode node) {
			return ((ModelAction)node).GetTargetViewTypeCalculator();
		}
		public Nesting GetTargetViewNestingCalculator() {
			return ModelActionLogic.Get_TargetViewNesting(this);
		}
		public static object GetStaticTargetViewNestingCalculator(ModelNode node) {
			return ((ModelAction)node).GetTargetViewNestingCalculator();
		}
		public string GetTargetObjectTypeCalculator() {
			return ModelActionLogic.Get_TargetObjectType(this);
		}
		public static object GetStaticTargetObjectTypeCalculator(ModelNode node) {
			return ((ModelAction)node).GetTargetObjectTypeCalculator();
		}
		public string GetTargetViewIdCalculator() {
			return ModelActionLogic.Get_TargetViewId(this);
		}
		public static object GetStaticTargetViewIdCalculator(ModelNode node) {
			return ((ModelAction)node).GetTargetViewIdCalculator();
		}
		public string GetTargetObjectsCriteriaCalculator() {
			return ModelActionLogic.Get_TargetObjectsCriteria(this);
		}
		public static object GetStaticTargetObjectsCriteriaCalculator(ModelNode node) {
			return ((ModelAction)node).GetTargetObjectsCriteriaCalculator();
		}
		public TargetObjectsCriteriaMode GetTargetObjectsCriteriaModeCalculator() {
			return ModelActionLogic.Get_TargetObjectsCriteriaMode(this);
		}
		public static object GetStaticTargetObjectsCriteriaModeCalculator(ModelNode node) {
			return ((ModelAction)node).GetTargetObjectsCriteriaModeCalculator();
		}
		public ActionItemPaintStyle GetPaintStyleCalculator() {
			return ModelActionLogic.Get_PaintStyle(this);
		}
		public static object GetStaticPaintStyleCalculator(ModelNode node) {
			return ((ModelAction)node).GetPaintStyleCalculator();
		}
		public bool GetQuickAccessCalculator() {
			return ModelActionLogic.Get_QuickAccess(this);
		}
		public static object GetStaticQuickAccessCalculator(ModelNode node) {
			return ((ModelAction)node).GetQuickAccessCalculator();
		}
		public bool GetShowItemsOnClickCalculator() {
			return ModelActionLogic.Get_ShowItemsOnClick(this);
		}
		public static object GetStaticShowItemsOnClickCalculator(ModelNode node) {
			return ((ModelAction)node).GetShowItemsOnClickCalculator();
		}
		public DefaultItemMode GetDefaultItemModeCalculator() {
			return ModelActionLogic.Get_DefaultItemMode(this);
		}
		public static object GetStaticDefaultItemModeCalculator(ModelNode node) {
			return ((ModelAction)node).GetDefaultItemModeCalculator();
		}
		public ImageMode GetImageModeCalculator() {
			return ModelActionLogic.Get_ImageMode(this);
		}
		public static object GetStaticImageModeCalculator(ModelNode node) {
			return ((ModelAction)node).GetImageModeCalculator();
		}
		public IModelController GetControllerCalculator()
		{
		    return ModelActionLogic.Get_Controller(this);
		}
		public static object GetStaticControllerCalculator(ModelNode node)
		{
		    return ((ModelAction)node).GetControllerCalculator();
		}
		public string GetToolTipCalculator() {
			return ModelActionLogic.Get_ToolTip(this);
		}
		public static object GetStaticToolTipCalculator(ModelNode node) {
			return ((ModelAction)node).GetToolTipCalculator();
		}
        /// <summary>
        /// The field initializer creates one ModelColumnDetailViewsDomainLogic per ModelAction
        /// instance, when the node is constructed.
        /// </summary>
        private ModelColumnDetailViewsDomainLogic logic_Vallera_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();

        /// <summary>
        /// This explicit implementation is visible only through an IModelAction reference. Reads
        /// and writes go to base.Id, so changing Id through the interface changes the same Id the
        /// node reports everywhere else.
        /// </summary>
        string IModelAction.Id
        {
            get { return base.Id ; }
            set { base.Id = value; }
        }
    }
}
