/*
 * Defines an application-model node for a dashboard view that exposes its settings as typed
 * properties. Each property reads and writes the node's value by name through the inherited
 * GetValue and SetValue, and child collections come through the string indexer. Computed values
 * come in pairs: an instance calculator forwards to a static domain-logic helper, and a static
 * wrapper takes a plain ModelNode, casts it and returns the result as object. Nodes are built
 * through the static create-node factory, which passes its info and id to the base constructor.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace Vallera.ExpressApp.AdaptorDashboardViewer.Win.BusinessObjects {
    /// <summary>
    /// Implements the dashboard-view, layout-manager, view-variant and hidden-action model
    /// interfaces on one node, so code written against any of them can work with this node. Every
    /// interface member maps either to a keyed value or to a named child node.
    /// </summary>
    public class ModelDashboardView : ModelNode, IModelDashboardView, IModelView, IModelCompositeView, IModelLayoutManagerOptions, IModelWinLayoutManagerDetailViewOptions, IModelViewVariants, IModelViewHiddenActions, IModelWinLayoutManagerOptions, IModelNode {
        /// <summary>
        /// Passes the node info and id straight to ModelNode; the class declares no fields, so all
        /// of its state lives in the base node's storage.
        /// </summary>
        public ModelDashboardView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue("Caption", value); }
        }
        /// <summary>
        /// Has the shape (ModelNodeInfo, string) returning ModelNode, so it can be used wherever a
        /// node-creating delegate of that shape is needed; it adds no setup beyond the constructor.
        /// </summary>
        public static ModelNode ModelDashboardView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelDashboardView(nodeInfo, nodeId);
        }
        /// <summary>
        /// Computes the caption by handing this node to ModelDashboardViewLogic.Get_Caption rather
        /// than reading the stored Caption value.
        /// </summary>
        public string GetCaptionCalculator() {
            return ModelDashboardViewLogic.Get_Caption(this);
        }
        #region Static Members
        /// <summary>
        /// Casts the given node, so passing any node that is not a ModelDashboardView throws
        /// InvalidCastException; the string result is returned as object.
        /// </summary>
        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetCaptionCalculator();
        }
        #endregion
        [Category("Behavior")]
        public bool AllowEdit {
            get { return GetValue<bool>("AllowEdit"); }
            set { SetValue("AllowEdit", value); }
        }
        [Category("Behavior"), DefaultValue(true)]
        public bool AllowDelete {
            get { return GetValue<bool>("AllowDelete"); }
            set { SetValue("AllowDelete", value); }
        }
        [DefaultValue(true), Category("Behavior")]
        public bool AllowNew {
            get { return GetValue<bool>("AllowNew"); }
            set { SetValue("AllowNew", value); }
        }
        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string ImageName {
            get { return GetValue<string>("ImageName"); }
            set { SetValue("ImageName", value); }
        }
        /// <summary>
        /// Like the caption calculator, delegates to ModelDashboardViewLogic, here to
        /// Get_ImageName.
        /// </summary>
        public string GetImageNameCalculator() {
            return ModelDashboardViewLogic.Get_ImageName(this);
        }
        #region Static Members
        /// <summary>
        /// Same cast-and-forward pattern as the static caption calculator, with the same
        /// InvalidCastException on a node of another type.
        /// </summary>
        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetImageNameCalculator();
        }
        #endregion
        /// <summary>
        /// Read-only: there is no setter, and the stored value is paired with the AsObjectView
        /// calculator further down.
        /// </summary>
        public IModelObjectView AsObjectView {
            get { return GetValue<IModelObjectView>("AsObjectView"); }
        }
        /// <summary>
        /// Items, Layout, Variants and HiddenActions are child nodes fetched by name through the
        /// ModelNode indexer and then cast to their interfaces, so a child of another type under
        /// that name would make the cast throw.
        /// </summary>
        public IModelViewItems Items {
            get { return (IModelViewItems)this["Items"]; }
        }
        public IModelViewLayout Layout {
            get { return (IModelViewLayout)this["Layout"]; }
        }
        [Category("Layout"), DefaultValue(":"), Localizable(true)]
        public string CaptionColon {
            get { return GetValue<string>("CaptionColon"); }
            set { SetValue("CaptionColon", value); }
        }
        [Category("Layout"), DefaultValue(true)]
        public bool EnableCaptionColon {
            get { return GetValue<bool>("EnableCaptionColon"); }
            set { SetValue("EnableCaptionColon", value); }
        }
        [Category("Layout"), DefaultValue(Locations.Default)]
        public Locations CaptionLocation {
            get { return GetValue<Locations>("CaptionLocation"); }
            set { SetValue("CaptionLocation", value); }
        }
        [Category("Layout"), DefaultValue(HorzAlignment.Default)]
        public HorzAlignment CaptionHorizontalAlignment {
            get { return GetValue<HorzAlignment>("CaptionHorizontalAlignment"); }
            set { SetValue("CaptionHorizontalAlignment", value); }
        }
        [Category("Layout"), DefaultValue(VertAlignment.Default)]
        public VertAlignment CaptionVerticalAlignment {
            get { return GetValue<VertAlignment>("CaptionVerticalAlignment"); }
            set { SetValue("CaptionVerticalAlignment", value); }
        }
        [Category("Layout"), DefaultValue(DevExpress.Utils.WordWrap.Default)]
        public DevExpress.Utils.WordWrap CaptionWordWrap {
            get { return GetValue<DevExpress.Utils.WordWrap>("CaptionWordWrap"); }
            set { SetValue("CaptionWordWrap", value); }
        }
        [Category("Behavior"), DefaultValue(true)]
        public bool CustomizationEnabled {
            get { return GetValue<bool>("CustomizationEnabled"); }
            set { SetValue("CustomizationEnabled", value); }
        }
        [Category("Layout"), DefaultValue(4)]
        public int ItemToItemVerticalDistance {
            get { return GetValue<int>("ItemToItemVerticalDistance"); }
            set { SetValue("ItemToItemVerticalDistance", value); }
        }
        [Category("Layout"), DefaultValue(10)]
        public int ItemToItemHorizontalDistance {
            get { return GetValue<int>("ItemToItemHorizontalDistance"); }
            set { SetValue("ItemToItemHorizontalDistance", value); }
        }
        [DefaultValue(10), Category("Layout")]
        public int ItemToBorderVerticalDistance {
            get { return GetValue<int>("ItemToBorderVerticalDistance"); }
            set { SetValue("ItemToBorderVerticalDistance", value); }
        }
        [Category("Layout"), DefaultValue(10)]
        public int ItemToBorderHorizontalDistance {
            get { return GetValue<int>("ItemToBorderHorizontalDistance"); }
            set { SetValue("ItemToBorderHorizontalDistance", value); }
        }
        [DefaultValue(10), Category("Layout")]
        public int InvisibleGroupVerticalDistance {
            get { return GetValue<int>("InvisibleGroupVerticalDistance"); }
            set { SetValue("InvisibleGroupVerticalDistance", value); }
        }
        [Category("Layout"), DefaultValue(2)]
        public int ItemToTabBorderDistance {
            get { return GetValue<int>("ItemToTabBorderDistance"); }
            set { SetValue("ItemToTabBorderDistance", value); }
        }
        [Category("Layout"), DefaultValue(5)]
        public int TextToControlDistance {
            get { return GetValue<int>("TextToControlDistance"); }
            set { SetValue("TextToControlDistance", value); }
        }
        [DefaultValue(TextAlignModeItem.UseParentOptions), Category("Layout")]
        public TextAlignModeItem TextAlignModeItem {
            get { return GetValue<TextAlignModeItem>("TextAlignModeItem"); }
            set { SetValue("TextAlignModeItem", value); }
        }
        [Category("Layout"), DefaultValue(TextAlignModeGroup.UseParentOptions)]
        public TextAlignModeGroup TextAlignModeGroup {
            get { return GetValue<TextAlignModeGroup>("TextAlignModeGroup"); }
            set { SetValue("TextAlignModeGroup", value); }
        }
        /// <summary>
        /// Uses the general ModelViewDomainLogic.Get_AsObjectView, unlike the caption and image
        /// calculators, which use ModelDashboardViewLogic.
        /// </summary>
        public IModelObjectView GetAsObjectViewCalculator() {
            return ModelViewDomainLogic.Get_AsObjectView(this);
        }
        #region Static Members
        public static object GetStaticAsObjectViewCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetAsObjectViewCalculator();
        }
        #endregion
        public IModelVariants Variants {
            get { return (IModelVariants)this["Variants"]; }
        }
        public IModelHiddenActions HiddenActions {
            get { return (IModelHiddenActions)this["HiddenActions"]; }
        }
        /// <summary>
        /// This calculator, and every distance and text-align calculator after it, passes this node
        /// to the matching Get_ method of WinLayoutManagerDetailViewOptionsLogic and returns its
        /// result unchanged.
        /// </summary>
        public bool GetCustomizationEnabledCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_CustomizationEnabled(this);
        }
        #region Static Members
        /// <summary>
        /// Returns object, so the bool result is boxed; a caller must unbox it as bool.
        /// </summary>
        public static object GetStaticCustomizationEnabledCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetCustomizationEnabledCalculator();
        }
        #endregion
        public int GetItemToItemVerticalDistanceCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToItemVerticalDistance(this);
        }
        #region Static Members
        /// <summary>
        /// The int result is boxed, so a caller must unbox it as int before converting it to any
        /// other numeric type; unboxing straight to long, for example, throws InvalidCastException.
        /// </summary>
        public static object GetStaticItemToItemVerticalDistanceCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetItemToItemVerticalDistanceCalculator();
        }
        #endregion
        public int GetItemToItemHorizontalDistanceCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToItemHorizontalDistance(this);
        }
        #region Static Members
        public static object GetStaticItemToItemHorizontalDistanceCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetItemToItemHorizontalDistanceCalculator();
        }
        #endregion
        public int GetItemToBorderVerticalDistanceCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToBorderVerticalDistance(this);
        }
        #region Static Members
        public static object GetStaticItemToBorderVerticalDistanceCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetItemToBorderVerticalDistanceCalculator();
        }
        #endregion
        public int GetItemToBorderHorizontalDistanceCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToBorderHorizontalDistance(this);
        }
        #region Static Members
        /// <summary>
        /// The static distance wrappers differ only in which instance calculator they call after
        /// the cast.
        /// </summary>
        public static object GetStaticItemToBorderHorizontalDistanceCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetItemToBorderHorizontalDistanceCalculator();
        }
        #endregion
        public int GetInvisibleGroupVerticalDistanceCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_InvisibleGroupVerticalDistance(this);
        }
        #region Static Members
        public static object GetStaticInvisibleGroupVerticalDistanceCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetInvisibleGroupVerticalDistanceCalculator();
        }
        #endregion
        public int GetItemToTabBorderDistanceCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_ItemToTabBorderDistance(this);
        }
        #region Static Members
        public static object GetStaticItemToTabBorderDistanceCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetItemToTabBorderDistanceCalculator();
        }
        #endregion
        public int GetTextToControlDistanceCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_TextToControlDistance(this);
        }
        #region Static Members
        public static object GetStaticTextToControlDistanceCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetTextToControlDistanceCalculator();
        }
        #endregion
        public TextAlignModeItem GetTextAlignModeItemCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_TextAlignModeItem(this);
        }
        #region Static Members
        /// <summary>
        /// The enum result is boxed as TextAlignModeItem; unboxing to the underlying int type is
        /// allowed, but unboxing to TextAlignModeGroup is not.
        /// </summary>
        public static object GetStaticTextAlignModeItemCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetTextAlignModeItemCalculator();
        }
        #endregion
        public TextAlignModeGroup GetTextAlignModeGroupCalculator() {
            return WinLayoutManagerDetailViewOptionsLogic.Get_TextAlignModeGroup(this);
        }
        #region Static Members
        /// <summary>
        /// Same pattern as the item version, boxing a TextAlignModeGroup.
        /// </summary>
        public static object GetStaticTextAlignModeGroupCalculator(ModelNode node) {
            return ((ModelDashboardView)node).GetTextAlignModeGroupCalculator();
        }
        #endregion
        /// <summary>
        /// Explicit IModelView.Id implementation that forwards to ModelNode.Id, so reading or
        /// assigning Id through the interface reads or changes the node's own id.
        /// </summary>
        string IModelView.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }
    }
}
