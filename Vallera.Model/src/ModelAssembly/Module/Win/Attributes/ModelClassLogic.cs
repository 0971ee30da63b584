/*
 * Supplies the default-value side of the class node. For each computed property, an instance
 * Get…Calculator method either forwards to a shared domain logic class or reads the base class. A
 * static GetStatic…Calculator twin takes a bare ModelNode, casts it to ModelClass and calls the
 * instance method. KeyProperty and IsCloneable are the two rules worked out inline from BaseClass
 * instead of being delegated. The constructor and the static ModelClass_CreateNode factory build
 * the node from its node info and id, and FindMember and FindOwnMember forward member lookup to
 * ModelClassLogic.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.CloneObject;
using Vallera.Persistent.Base.General.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using Vallera.Persistent.Base.RuntimeMembers.Model;

namespace ModelAssembly.Module.Win.Attributes {
    public partial class ModelClass  {
        private ModelClassExDomainLogic modelClassExDomainLogic = new ModelClassExDomainLogic();

        /// <summary>
        /// Only forwards the node info and id to ModelNode. All values live in the base, keyed by
        /// the strings used in the property half.
        /// </summary>
        public ModelClass(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }
		
        /// <summary>
        /// Passes this node to ModelClassLogic. FindOwnMember below does the same through the
        /// own-member method, so the two differ only in which logic method they call.
        /// </summary>
        public IModelMember FindMember(string memberName) {
            return ModelClassLogic.FindMember(this, memberName);
        }
        public IModelMember FindOwnMember(string memberName) {
            return ModelClassLogic.FindOwnMember(this, memberName);
        }

        /// <summary>
        /// Static factory with a (ModelNodeInfo, string) to ModelNode shape. It returns a fresh
        /// ModelClass on every call and adds no setup beyond the constructor.
        /// </summary>
        public static ModelNode ModelClass_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
            return new ModelClass(nodeInfo,nodeId);
        }
        /// <summary>
        /// Computes the list that the read-only AllMembers property exposes, with the work done by
        /// ModelClassLogic.Get_AllMembers.
        /// </summary>
        public IModelList<IModelMember> GetAllMembersCalculator() {
            return ModelClassLogic.Get_AllMembers(this);
        }

        /// <summary>
        /// Each static twin casts the incoming ModelNode to ModelClass, so it must be given a
        /// ModelClass node. Any other node type throws InvalidCastException, and a null node throws
        /// NullReferenceException when the instance method is called.
        /// </summary>
        public static object GetStaticAllMembersCalculator(ModelNode node) {
            return ((ModelClass)node).GetAllMembersCalculator();
        }

        public ITypeInfo GetTypeInfoCalculator() {
            return ModelClassExDomainLogic.Get_TypeInfo(this);
        }
        
        public static object GetStaticTypeInfoCalculator(ModelNode node) {
            return ((ModelClass)node).GetTypeInfoCalculator();
        }

        /// <summary>
        /// ListEditorsType and, further below, EditorType both come from EditorFactoryLogics, so
        /// editor defaults are resolved in one place.
        /// </summary>
        public IEnumerable<Type> GetListEditorsTypeCalculator() {
            return EditorFactoryLogics.Get_ListEditorsType(this);
        }

        public static object GetStaticListEditorsTypeCalculator(ModelNode node) {
            return ((ModelClass) node).GetListEditorsTypeCalculator();
        }

        public string GetShortNameCalculator() {
            return ModelClassLogic.Get_ShortName(this);
        }

        public static object GetStaticShortNameCalculator(ModelNode node) {
            return ((ModelClass) node).GetShortNameCalculator();
        }

        /// <summary>
        /// BaseClass is computed here, and the KeyProperty and IsCloneable calculators below read
        /// it. A different base therefore changes both of their defaults.
        /// </summary>
        public IModelClass GetBaseClassCalculator() {
            return ModelClassLogic.Get_BaseClass(this);
        }

        public static object GetStaticBaseClassCalculator(ModelNode node) {
            return ((ModelClass) node).GetBaseClassCalculator();
        }

        public Type GetEditorTypeCalculator() {
            return EditorFactoryLogics.Get_EditorType(this);
        }

        public static object GetStaticEditorTypeCalculator(ModelNode node) {
            return ((ModelClass)node).GetEditorTypeCalculator();
        }

        public string GetDefaultPropertyCalculator() {
            return ModelClassLogic.Get_DefaultProperty(this);
        }

        public static object GetStaticDefaultPropertyCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultPropertyCalculator();
        }

        public string GetFriendlyKeyPropertyCalculator()
        {
            return ModelClassLogic.Get_FriendlyKeyProperty(this);
        }

        public static object GetStaticFriendlyKeyPropertyCalculator(ModelNode node)
        {
            return ((ModelClass)node).GetFriendlyKeyPropertyCalculator();
        }

        public string GetObjectCaptionFormatCalculator()
        {
            return ModelClassLogic.Get_ObjectCaptionFormat(this);
        }

        public static object GetStaticObjectCaptionFormatCalculator(ModelNode node)
        {
            return ((ModelClass)node).GetObjectCaptionFormatCalculator();
        }


        /// <summary>
        /// Takes the key from the parent class. If the base class's KeyProperty reads back as K,
        /// this returns K, and a class with no base gets null. Reading BaseClass.KeyProperty goes
        /// through that node's own GetValue, so when the base is unset and computes its default the
        /// same way, the lookup climbs until an ancestor holds a value or the root yields null.
        /// </summary>
        public string GetKeyPropertyCalculator() {
            return BaseClass != null ? BaseClass.KeyProperty : null;
        }

        public static object GetStaticKeyPropertyCalculator(ModelNode node) {
            return ((ModelClass)node).GetKeyPropertyCalculator();
        }

        public string GetImageNameCalculator() {
            return ModelClassLogic.Get_ImageName(this);
        }

        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelClass)node).GetImageNameCalculator();
        }

        public string GetDefaultListViewImageCalculator() {
            return ModelClassLogic.Get_DefaultListViewImage(this);
        }

        public static object GetStaticDefaultListViewImageCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultListViewImageCalculator();
        }

        public string GetDefaultDetailViewImageCalculator() {
            return ModelClassLogic.Get_DefaultDetailViewImage(this);
        }
        
        public static object GetStaticDefaultDetailViewImageCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultDetailViewImageCalculator();
        }

        public bool GetDefaultListViewAllowEditCalculator() {
            return ModelClassLogic.Get_DefaultListViewAllowEdit(this);
        }

        public static object GetStaticDefaultListViewAllowEditCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultListViewAllowEditCalculator();
        }
               
        public MasterDetailMode GetDefaultListViewMasterDetailModeCalculator() {
            return ModelClassLogic.Get_DefaultListViewMasterDetailMode(this);
        }
        
        public static object GetStaticDefaultListViewMasterDetailModeCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultListViewMasterDetailModeCalculator();
        }

        public bool GetIsCreatableItemCalculator() {
            return ModelClassLogic.Get_IsCreatableItem(this);
        }
       
        public static object GetStaticIsCreatableItemCalculator(ModelNode node) {
            return ((ModelClass)node).GetIsCreatableItemCalculator();
        }
        
        /// <summary>
        /// The find panel, auto filter row, new item row position, criteria and navigation defaults
        /// each go to their own domain logic class rather than to ModelClassLogic.
        /// </summary>
        public bool GetDefaultListViewShowFindPanelCalculator() {
            return DefaultListViewShowFindPanelDomainLogic.Get_DefaultListViewShowFindPanel(this);
        }
         
        public static object GetStaticDefaultListViewShowFindPanelCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultListViewShowFindPanelCalculator();
        }

        /// <summary>
        /// Returns false for a class with no base. Otherwise it returns the base's IsCloneable,
        /// read through a cast to IModelClassCloneable that throws InvalidCastException if the base
        /// node lacks that interface. For example, a parent set to true gives an unset child true,
        /// while an unset root gives false.
        /// </summary>
        public bool GetIsCloneableCalculator() {
            return BaseClass == null ? false : ((IModelClassCloneable)BaseClass).IsCloneable;
        }
        
        public static object GetStaticIsCloneableCalculator(ModelNode node) {
            return ((ModelClass)node).GetIsCloneableCalculator();
        }

        /// <summary>
        /// Report visibility is resolved by ModelClassReportsVisibilityLogic with this node.
        /// </summary>
        public bool GetIsVisibleInReportsCalculator() {
            return ModelClassReportsVisibilityLogic.Get_IsVisibleInReports(this);
        }

        public static object GetStaticIsVisibleInReportsCalculator(ModelNode node) {
            return ((ModelClass)node).GetIsVisibleInReportsCalculator();
        }

        public string GetDefaultCriteriaCalculator() {
            return DefaultCriteriaDomainLogic.Get_DefaultCriteria(this);
        }

        public static object GetStaticDefaultCriteriaCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultCriteriaCalculator();
        }

        public bool GetDefaultListViewShowAutoFilterRowCalculator() {
            return ModelClassShowAutoFilterRowDomainLogic.Get_DefaultListViewShowAutoFilterRow(this);
        }
         
        public static object GetStaticDefaultListViewShowAutoFilterRowCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultListViewShowAutoFilterRowCalculator();
        }

        public NewItemRowPosition GetDefaultListViewNewItemRowPositionCalculator() {
            return DefaultListViewNewItemRowPositionDomainLogic.Get_DefaultListViewNewItemRowPosition(this);
        }

        public static object GetStaticDefaultListViewNewItemRowPositionCalculator(ModelNode node) {
            return ((ModelClass)node).GetDefaultListViewNewItemRowPositionCalculator();
        }

        public bool GetIsNavigationItemCalculator() {
            return ModelClassNavigationItemDomainLogic.Get_IsNavigationItem(this);
        }

        public static object GetStaticIsNavigationItemCalculator(ModelNode node) {
            return ((ModelClass)node).GetIsNavigationItemCalculator();
        }

        /// <summary>
        /// NavigationGroupName and IsNavigationItem share ModelClassNavigationItemDomainLogic, so
        /// both navigation defaults are resolved by the same class.
        /// </summary>
        public string GetNavigationGroupNameCalculator() {
            return ModelClassNavigationItemDomainLogic.Get_NavigationGroupName(this);
        }

        public static object GetStaticNavigationGroupNameCalculator(ModelNode node) {
            return ((ModelClass)node).GetNavigationGroupNameCalculator();
        }
    }
}
