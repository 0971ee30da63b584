/*
 * Wraps view nodes of the application model so a property grid can edit them. ModelViewWrapper
 * covers settings that every IModelView has, and ModelDetailViewWrapper and ModelListViewWrapper
 * add options for detail-view layout and for list views. Each setter writes to the wrapped node
 * and then calls OnPropertyChanged with the property's name, and nothing is cached. Both
 * subclasses hide the base ModelNode with a typed version cast from base.ModelNode, and their
 * constructors accept only the matching node interface. Some options are reached by casting the
 * node to IModelLayoutManagerOptions or IModelListViewNewItemRow.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Win.Core.ModelEditor;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// Base for both view wrappers; it uses only IModelView members, so it can also wrap any view
    /// node on its own.
    /// </summary>
    public class ModelViewWrapper : ModelNodeWrapper<IModelView> {
        public ModelViewWrapper(IModelView modelView)
            : base(modelView) {
        }
        public string Caption {
            get { return ModelNode.Caption; }
            set {
                ModelNode.Caption = value;
                // OnPropertyChanged gets the name as a string literal, so renaming Caption without
                // changing the literal would put the property and its notification out of step;
                // the same applies to every setter below.
                OnPropertyChanged("Caption");
            }
        }
        /// <summary>
        /// AllowDelete, AllowEdit and AllowNew are passed straight to the node; the wrapper does
        /// not check them against each other.
        /// </summary>
        public bool AllowDelete {
            get { return ModelNode.AllowDelete; }
            set {
                ModelNode.AllowDelete = value;
                OnPropertyChanged("AllowDelete");
            }
        }
        public bool AllowEdit {
            get { return ModelNode.AllowEdit; }
            set {
                ModelNode.AllowEdit = value;
                OnPropertyChanged("AllowEdit");
            }
        }
        public bool AllowNew {
            get { return ModelNode.AllowNew; }
            set {
                ModelNode.AllowNew = value;
                OnPropertyChanged("AllowNew");
            }
        }
        /// <summary>
        /// The editor is named by an assembly-qualified string, so a wrong name shows up only at
        /// runtime, not at compile time.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
        public string ImageName {
            get { return ModelNode.ImageName; }
            set {
                ModelNode.ImageName = value;
                OnPropertyChanged("ImageName");
            }
        }
        /// <summary>
        /// Fixed label; each subclass overrides it with its own interface name, so the three
        /// wrapper kinds print distinct text.
        /// </summary>
        public override string ToString() {
            return "IModelView";
        }
    }

    /// <summary>
    /// Detail-view wrapper; its constructor takes only an IModelDetailView, and the cast in
    /// ModelNode depends on that.
    /// </summary>
    public class ModelDetailViewWrapper : ModelViewWrapper {
        public ModelDetailViewWrapper(IModelDetailView modelView)
            : base(modelView) {
        }
        /// <summary>
        /// Hides the base ModelNode with a detail-view-typed one, so the members below can use
        /// detail-view members directly. Because it uses new and not override, code that holds the
        /// object as ModelViewWrapper still gets the base-typed property.
        /// </summary>
        [Browsable(false)]
        public new IModelDetailView ModelNode {
            get { return (IModelDetailView)base.ModelNode; }
        }
        public override string ToString() {
            return "IModelDetailView";
        }
        public HorzAlignment CaptionHorizontalAlignment {
            // The caption options are reached by an explicit cast to IModelLayoutManagerOptions,
            // which throws InvalidCastException if the node does not implement it; the next four
            // properties cast the same way.
            get { return ((IModelLayoutManagerOptions)ModelNode).CaptionHorizontalAlignment; }
            set {
                ((IModelLayoutManagerOptions)ModelNode).CaptionHorizontalAlignment = value;
                OnPropertyChanged("CaptionHorizontalAlignment");
            }
        }
        public Locations CaptionLocation {
            get { return ((IModelLayoutManagerOptions)ModelNode).CaptionLocation; }
            set {
                ((IModelLayoutManagerOptions)ModelNode).CaptionLocation = value;
                OnPropertyChanged("CaptionLocation");
            }
        }
        public VertAlignment CaptionVerticalAlignment {
            get { return ((IModelLayoutManagerOptions)ModelNode).CaptionVerticalAlignment; }
            set {
                ((IModelLayoutManagerOptions)ModelNode).CaptionVerticalAlignment = value;
                OnPropertyChanged("CaptionVerticalAlignment");
            }
        }
        public WordWrap CaptionWordWrap {
            get { return ((IModelLayoutManagerOptions)ModelNode).CaptionWordWrap; }
            set {
                ((IModelLayoutManagerOptions)ModelNode).CaptionWordWrap = value;
                OnPropertyChanged("CaptionWordWrap");
            }
        }
        public bool EnableCaptionColon {
            get { return ((IModelLayoutManagerOptions)ModelNode).EnableCaptionColon; }
            set {
                ((IModelLayoutManagerOptions)ModelNode).EnableCaptionColon = value;
                OnPropertyChanged("EnableCaptionColon");
            }
        }
        /// <summary>
        /// NotNewNodeVisibleCalculator decides whether this property is shown in a model browser.
        /// </summary>
        [ModelBrowsable(typeof(NotNewNodeVisibleCalculator))]
        public bool FreezeLayout {
            get { return ModelNode.FreezeLayout; }
            set {
                ModelNode.FreezeLayout = value;
                OnPropertyChanged("FreezeLayout");
            }
        }
        public string ObjectCaptionFormat {
            get { return ModelNode.ObjectCaptionFormat; }
            set {
                ModelNode.ObjectCaptionFormat = value;
                OnPropertyChanged("ObjectCaptionFormat");
            }
        }
    }

    /// <summary>
    /// List-view wrapper; its constructor takes only an IModelListView, and the cast in ModelNode
    /// depends on that.
    /// </summary>
    public class ModelListViewWrapper : ModelViewWrapper {
        public ModelListViewWrapper(IModelListView modelView)
            : base(modelView) {
        }
        /// <summary>
        /// Typed hiding of the base ModelNode, as in the detail-view wrapper; callers that hold the
        /// object as ModelViewWrapper still get the base-typed property.
        /// </summary>
        [Browsable(false)]
        public new IModelListView ModelNode {
            get { return (IModelListView)base.ModelNode; }
        }
        public override string ToString() {
            return "IModelListView";
        }
        public bool AutoExpandAllGroups {
            get { return ModelNode.AutoExpandAllGroups; }
            set {
                ModelNode.AutoExpandAllGroups = value;
                OnPropertyChanged("AutoExpandAllGroups");
            }
        }
        /// <summary>
        /// CriteriaOptions receives the member path ModelClass.TypeInfo as a string, and the
        /// criteria editor is named by an assembly-qualified string, so a rename in either place is
        /// caught only at runtime, not at compile time.
        /// </summary>
        [CriteriaOptions("ModelClass.TypeInfo")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
        public string Criteria
        {
            get { return ModelNode.Criteria; }
            set
            {
                ModelNode.Criteria = value;
                OnPropertyChanged("Criteria");
            }
        }
        [TypeConverter(typeof(ObjectWrapperStringToModelViewConverter))]
        public IModelDetailView DetailView {
            get { return ModelNode.DetailView; }
            set {
                ModelNode.DetailView = value;
                OnPropertyChanged("DetailView");
            }
        }
        /// <summary>
        /// Shown in a browser only as NotNewNodeVisibleCalculator decides, as with FreezeLayout on
        /// detail views.
        /// </summary>
        [ModelBrowsable(typeof(NotNewNodeVisibleCalculator))]
        public bool FreezeColumnIndices {
            get { return ModelNode.FreezeColumnIndices; }
            set {
                ModelNode.FreezeColumnIndices = value;
                OnPropertyChanged("FreezeColumnIndices");
            }
        }
        public string GroupSummary {
            get { return ModelNode.GroupSummary; }
            set {
                ModelNode.GroupSummary = value;
                OnPropertyChanged("GroupSummary");
            }
        }
        public NewItemRowPosition NewItemRowPosition {
            // NewItemRowPosition is reached by an explicit cast to IModelListViewNewItemRow, which
            // throws InvalidCastException if the node does not implement that interface.
            get { return ((IModelListViewNewItemRow)ModelNode).NewItemRowPosition; }
            set {
                ((IModelListViewNewItemRow)ModelNode).NewItemRowPosition = value;
                OnPropertyChanged("NewItemRowPosition");
            }
        }
        public bool IsFooterVisible {
            get { return ModelNode.IsFooterVisible; }
            set {
                ModelNode.IsFooterVisible = value;
                OnPropertyChanged("IsFooterVisible");
            }
        }
        public bool IsGroupPanelVisible {
            get { return ModelNode.IsGroupPanelVisible; }
            set {
                ModelNode.IsGroupPanelVisible = value;
                OnPropertyChanged("IsGroupPanelVisible");
            }
        }
        public MasterDetailMode MasterDetailMode {
            get { return ModelNode.MasterDetailMode; }
            set {
                ModelNode.MasterDetailMode = value;
                OnPropertyChanged("MasterDetailMode");
            }
        }
        [TypeConverter(typeof(ObjectWrapperStringToModelViewConverter))]
        public IModelDetailView MasterDetailView {
            get { return ModelNode.MasterDetailView; }
            set {
                ModelNode.MasterDetailView = value;
                OnPropertyChanged("MasterDetailView");
            }
        }
        /// <summary>
        /// The wrapper adds no range check, so any int, including zero or a negative number, is
        /// written to the node unchanged.
        /// </summary>
        public int TopReturnedObjects {
            get { return ModelNode.TopReturnedObjects; }
            set {
                ModelNode.TopReturnedObjects = value;
                OnPropertyChanged("TopReturnedObjects");
            }
        }
        public bool UseServerMode {
            get { return ModelNode.UseServerMode; }
            set {
                ModelNode.UseServerMode = value;
                OnPropertyChanged("UseServerMode");
            }
        }
    }
}
