/*
 * Exposes one class node of the application model as typed properties. Each value is read and
 * written through the ModelNode base with GetValue and SetValue under a fixed string key. Member
 * lists, interface links and appearance rules are instead fetched as child nodes through the base
 * indexer and then cast. Read-only properties such as Name, ShortName, BaseClass, TypeInfo and
 * AllMembers have no setter, so their values come only from what the node base stores or computes.
 * The other half of this partial class supplies the calculators that produce a default when a key
 * holds no value. The Category, Editor, TypeConverter and DefaultValue attributes shape how each
 * property appears in the model editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.ConditionalAppearance;
using Vallera.Persistent.Base.General.Model;
using Vallera.Persistent.Base.General.Controllers;
using Vallera.ExpressApp.ViewVariants;
using DevExpress.Persistent.Base;
using Vallera.Persistent.Base.RuntimeMembers.Model;

namespace ModelAssembly.Module.Win.Attributes {
    public partial class ModelClass : ModelNode, IModelClassDesignable, IModelClassShowFindPanel, IModelClassCloneable, IModelClassReportsVisibility, IModelClassEx, IModelClassDefaultCriteria, IModelClass, IModelConditionalAppearance, IModelClassShowAutoFilterRow, IModelClassNewItemRow, IModelClassNavigation, IModelClassCreateExpandAbleMembers, IModelClassNotifiedMembers, IModelClassModifyObjectSpace, IModelClassViewClonable, IModelNode {
        /// <summary>
        /// The string key passed to GetValue is the only link between this property and its stored
        /// or computed value. Throughout this class the keys equal the property names, and they
        /// must stay in step because the lookup is by string alone.
        /// </summary>
        public IModelList<IModelMember> AllMembers { get { return GetValue<IModelList<IModelMember>>("AllMembers"); } }

        /// <summary>
        /// Unlike the value properties, OwnMembers is a child node fetched by the base indexer and
        /// cast. A node stored under that id with another type throws InvalidCastException here.
        /// </summary>
        public IModelBOModelClassMembers OwnMembers { get { return (IModelBOModelClassMembers)base["OwnMembers"]; } }

        /// <summary>
        /// Uses the same child-node pattern as OwnMembers. When the indexer returns null the result
        /// is null, because a reference cast passes null through.
        /// </summary>
        public IModelClassInterfaces InterfaceLinks { get { return (IModelClassInterfaces)base["InterfaceLinks"]; } }
        public ITypeInfo TypeInfo { get { return GetValue<ITypeInfo>("TypeInfo"); } }
        public IEnumerable<Type> ListEditorsType { get { return GetValue<IEnumerable<Type>>("ListEditorsType"); } }
        /// <summary>
        /// Name has no setter, so the property grid shows it read-only and the class identity
        /// cannot be changed through this property.
        /// </summary>
        [Category("Data")]
        public string Name { get { return GetValue<string>("Name"); } }
        public string ShortName { get { return GetValue<string>("ShortName"); } }
        [Category("Data")]
        public IModelClass BaseClass { get { return GetValue<IModelClass>("BaseClass"); } }
        /// <summary>
        /// EditorType holds a Type, so StringToTypeConverterBase converts between the text edited
        /// in the grid and the Type stored in the node.
        /// </summary>
        [Category("Appearance")]
        [TypeConverter(typeof(StringToTypeConverterBase))]
        public Type EditorType { get { return GetValue<Type>("EditorType"); } set { SetValue<Type>("EditorType", value); } }
        [Category("Data")]
        public string DefaultProperty { get { return GetValue<string>("DefaultProperty"); } set { SetValue<string>("DefaultProperty", value); } }
        [Category("Data")]
        public string FriendlyKeyProperty { get { return GetValue<string>("FriendlyKeyProperty"); } set { SetValue<string>("FriendlyKeyProperty", value); } }
        [Localizable(true)]
        [Category("Format")]
        public string ObjectCaptionFormat { get { return GetValue<string>("ObjectCaptionFormat"); } set { SetValue<string>("ObjectCaptionFormat", value); } }
        /// <summary>
        /// KeyProperty can be set. When it is left unset, the KeyProperty calculator in the logic
        /// half takes the value from the base class.
        /// </summary>
        [Category("Data")]
        public string KeyProperty { get { return GetValue<string>("KeyProperty"); } set { SetValue<string>("KeyProperty", value); } }
        /// <summary>
        /// The editor is named by a string built from AssemblyInfo constants, so the image gallery
        /// control is located by its full assembly name. That name follows those constants rather
        /// than being fixed text.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl,DevExpress.ExpressApp.Win" + AssemblyInfo.VersionSuffix + ",Version=" + AssemblyInfo.Version + ",Culture=neutral,PublicKeyToken=" + AssemblyInfo.PublicKeyToken, typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance")]
        public string ImageName { get { return GetValue<string>("ImageName"); } set { SetValue<string>("ImageName", value); } }
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl,DevExpress.ExpressApp.Win" + AssemblyInfo.VersionSuffix + ",Version=" + AssemblyInfo.Version + ",Culture=neutral,PublicKeyToken=" + AssemblyInfo.PublicKeyToken, typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance")]
        public string DefaultListViewImage { get { return GetValue<string>("DefaultListViewImage"); } set { SetValue<string>("DefaultListViewImage", value); } }
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl,DevExpress.ExpressApp.Win" + AssemblyInfo.VersionSuffix + ",Version=" + AssemblyInfo.Version + ",Culture=neutral,PublicKeyToken=" + AssemblyInfo.PublicKeyToken, typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Appearance")]
        public string DefaultDetailViewImage { get { return GetValue<string>("DefaultDetailViewImage"); } set { SetValue<string>("DefaultDetailViewImage", value); } }
        [Localizable(true)]
        public string Caption { get { return GetValue<string>("Caption"); } set { SetValue<string>("Caption", value); } }
        /// <summary>
        /// DefaultValue(false) only tells the property grid which value counts as the default for
        /// reset and bold display. The run-time value still comes from GetValue, which may use the
        /// AllowEdit calculator.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool DefaultListViewAllowEdit { get { return GetValue<bool>("DefaultListViewAllowEdit"); } set { SetValue<bool>("DefaultListViewAllowEdit", value); } }
        [Category("Behavior")]
        [DefaultValue(MasterDetailMode.ListViewOnly)]
        public MasterDetailMode DefaultListViewMasterDetailMode { get { return GetValue<MasterDetailMode>("DefaultListViewMasterDetailMode"); } set { SetValue<MasterDetailMode>("DefaultListViewMasterDetailMode", value); } }
        [Category("Behavior")]
        public bool IsCreatableItem { get { return GetValue<bool>("IsCreatableItem"); } set { SetValue<bool>("IsCreatableItem", value); } }
        [Category("Behavior")]
        public LookupEditorMode DefaultLookupEditorMode { get { return GetValue<LookupEditorMode>("DefaultLookupEditorMode"); } set { SetValue<LookupEditorMode>("DefaultLookupEditorMode", value); } }
        [Category("Appearance")]
        public IModelListView DefaultListView { get { return GetValue<IModelListView>("DefaultListView"); } set { SetValue<IModelListView>("DefaultListView", value); } }
        [Category("Appearance")]
        public IModelListView DefaultLookupListView { get { return GetValue<IModelListView>("DefaultLookupListView"); } set { SetValue<IModelListView>("DefaultLookupListView", value); } }
        [Category("Appearance")]
        public IModelDetailView DefaultDetailView { get { return GetValue<IModelDetailView>("DefaultDetailView"); } set { SetValue<IModelDetailView>("DefaultDetailView", value); } }
        public bool IsDesigned { get { return GetValue<bool>("IsDesigned"); } set { SetValue<bool>("IsDesigned", value); } }
        [Category("Behavior")]
        public bool DefaultListViewShowFindPanel { get { return GetValue<bool>("DefaultListViewShowFindPanel"); } set { SetValue<bool>("DefaultListViewShowFindPanel", value); } }
        [Category("Behavior")]
        public bool IsCloneable { get { return GetValue<bool>("IsCloneable"); } set { SetValue<bool>("IsCloneable", value); } }
        [Category("Behavior")]
        public bool IsVisibleInReports { get { return GetValue<bool>("IsVisibleInReports"); } set { SetValue<bool>("IsVisibleInReports", value); } }
        /// <summary>
        /// Unlike the image editors above, this editor string carries only the version suffix, with
        /// no version, culture or key, so the criteria control is located by a partial assembly
        /// name.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl,DevExpress.ExpressApp.Win" + AssemblyInfo.VersionSuffix, typeof(System.Drawing.Design.UITypeEditor))]
        [Category("eVallera")]
        public string DefaultCriteria { get { return GetValue<string>("DefaultCriteria"); } set { SetValue<string>("DefaultCriteria", value); } }
        /// <summary>
        /// AppearanceRules is a child collection node, not a stored value, so it has no setter and
        /// rules are added beneath it rather than assigned.
        /// </summary>
        public IModelAppearanceRules AppearanceRules { get { return (IModelAppearanceRules)base["AppearanceRules"]; } }
        [Category("Behavior")]
        public bool DefaultListViewShowAutoFilterRow { get { return GetValue<bool>("DefaultListViewShowAutoFilterRow"); } set { SetValue<bool>("DefaultListViewShowAutoFilterRow", value); } }
        [Category("Behavior")]
        public NewItemRowPosition DefaultListViewNewItemRowPosition { get { return GetValue<NewItemRowPosition>("DefaultListViewNewItemRowPosition"); } set { SetValue<NewItemRowPosition>("DefaultListViewNewItemRowPosition", value); } }
        [Category("Behavior")]
        public bool IsNavigationItem { get { return GetValue<bool>("IsNavigationItem"); } set { SetValue<bool>("IsNavigationItem", value); } }
        [Category("Appearance")]
        public string NavigationGroupName { get { return GetValue<string>("NavigationGroupName"); } set { SetValue<string>("NavigationGroupName", value); } }
        /// <summary>
        /// DefaultValue(true) marks true as the reset value in the grid. It does not itself store
        /// true in the node.
        /// </summary>
        [Category("eVallera")]
        [DefaultValue(true)]
        [Description("Creates automatically any ref objects that are null when a detailview of a new persistent object is shown")]
        public bool CreateExpandAbleMembers { get { return GetValue<bool>("CreateExpandAbleMembers"); } set { SetValue<bool>("CreateExpandAbleMembers", value); } }
        /// <summary>
        /// NotifiedMembers is held as one string, and ModelClassMembersConverter supplies the
        /// conversion used when it is edited in the grid.
        /// </summary>
        [TypeConverter(typeof(ModelClassMembersConverter))]
        [Category("eVallera")]
        public string NotifiedMembers { get { return GetValue<string>("NotifiedMembers"); } set { SetValue<string>("NotifiedMembers", value); } }
        public bool ModifyObjectSpace { get { return GetValue<bool>("ModifyObjectSpace"); } set { SetValue<bool>("ModifyObjectSpace", value); } }
        /// <summary>
        /// IsViewClonable has no DefaultValue attribute, unlike the two delete settings below that
        /// share its category.
        /// </summary>
        [Category("eVallera.ViewVariants")]
        [Description("Determines if the clone action will be shown for the view")]
        public bool IsViewClonable { get { return GetValue<bool>("IsViewClonable"); } set { SetValue<bool>("IsViewClonable", value); } }
        /// <summary>
        /// DefaultValue(true) sets the grid's reset value for both delete settings. The stored
        /// value still comes from the node.
        /// </summary>
        [Category("eVallera.ViewVariants")]
        [DefaultValue(true)]
        public bool DeleteViewOnRename { get { return GetValue<bool>("DeleteViewOnRename"); } set { SetValue<bool>("DeleteViewOnRename", value); } }
        [Category("eVallera.ViewVariants")]
        [DefaultValue(true)]
        public bool DeleteViewOnDelete { get { return GetValue<bool>("DeleteViewOnDelete"); } set { SetValue<bool>("DeleteViewOnDelete", value); } }
    }
}
