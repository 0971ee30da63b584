/*
 * Wraps an IModelClass node for editing in a property grid. Each getter reads straight from the
 * wrapped node. Each setter writes to the node and then calls OnPropertyChanged with the
 * property's name. The wrapper caches nothing, so the node is the only store, and changes made to
 * it elsewhere show up on the next read. Identity and type data such as Name, KeyProperty and
 * TypeInfo have getters only, and members marked Browsable(false) can still be reached from code
 * but do not appear in a grid.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Utils;
using DevExpress.ExpressApp.DC;
using System.Collections.Generic;
using System.Drawing.Design;
using DevExpress.ExpressApp.Win.Core.ModelEditor;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// ModelNode, the member every property here forwards to, is inherited from
    /// ModelNodeWrapper&lt;IModelClass&gt;.
    /// </summary>
    public class ModelClassWrapper : ModelNodeWrapper<IModelClass> {
        public ModelClassWrapper(IModelClass modelClass)
            : base(modelClass) {
        }
        /// <summary>
        /// Returns a fixed label, not the class's name, so every ModelClassWrapper prints the same
        /// text; use Name for the wrapped node's own name.
        /// </summary>
        public override string ToString() {
            return "IModelClass";
        }
        public string Caption {
            get { return ModelNode.Caption; }
            // The node is written before OnPropertyChanged runs, so a listener that reads Caption
            // while handling the notification already sees the new value; the other setters keep
            // the same order.
            set {
                ModelNode.Caption = value;
                OnPropertyChanged("Caption");
            }
        }
        /// <summary>
        /// ObjectWrapperStringToModelViewConverter is attached so the grid can convert this
        /// view-typed value; the same converter sits on each view-valued property in these
        /// wrappers.
        /// </summary>
        [TypeConverter(typeof(ObjectWrapperStringToModelViewConverter))]
        public IModelDetailView DefaultDetailView {
            get { return ModelNode.DefaultDetailView; }
            set {
                ModelNode.DefaultDetailView = value;
                OnPropertyChanged("DefaultDetailView");
            }
        }
        /// <summary>
        /// The image editor is named by an assembly-qualified string, so its type is looked up by
        /// name at runtime and a wrong name is not caught at compile time.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
        public string DefaultDetailViewImage {
            get { return ModelNode.DefaultDetailViewImage; }
            set {
                ModelNode.DefaultDetailViewImage = value;
                OnPropertyChanged("DefaultDetailViewImage");
            }
        }
        [TypeConverter(typeof(ObjectWrapperStringToModelViewConverter))]
        public IModelListView DefaultListView {
            get { return ModelNode.DefaultListView; }
            set {
                ModelNode.DefaultListView = value;
                OnPropertyChanged("DefaultListView");
            }
        }
        public bool DefaultListViewAllowEdit {
            get { return ModelNode.DefaultListViewAllowEdit; }
            set {
                ModelNode.DefaultListViewAllowEdit = value;
                OnPropertyChanged("DefaultListViewAllowEdit");
            }
        }
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
        public string DefaultListViewImage {
            get { return ModelNode.DefaultListViewImage; }
            set {
                ModelNode.DefaultListViewImage = value;
                OnPropertyChanged("DefaultListViewImage");
            }
        }
        public MasterDetailMode DefaultListViewMasterDetailMode {
            get { return ModelNode.DefaultListViewMasterDetailMode; }
            set {
                ModelNode.DefaultListViewMasterDetailMode = value;
                OnPropertyChanged("DefaultListViewMasterDetailMode");
            }
        }
        public DevExpress.Persistent.Base.LookupEditorMode DefaultLookupEditorMode {
            get { return ModelNode.DefaultLookupEditorMode; }
            set {
                ModelNode.DefaultLookupEditorMode = value;
                OnPropertyChanged("DefaultLookupEditorMode");
            }
        }
        [TypeConverter(typeof(ObjectWrapperStringToModelViewConverter))]
        public IModelListView DefaultLookupListView {
            get { return ModelNode.DefaultLookupListView; }
            set {
                ModelNode.DefaultLookupListView = value;
                OnPropertyChanged("DefaultLookupListView");
            }
        }
        /// <summary>
        /// Getter only: the default property can be read through the wrapper but not changed here.
        /// </summary>
        public string DefaultProperty {
            get { return ModelNode.DefaultProperty; }
        }
        public string FriendlyKeyProperty {
            get { return ModelNode.FriendlyKeyProperty; }
            set {
                ModelNode.FriendlyKeyProperty = value;
                OnPropertyChanged("FriendlyKeyProperty");
            }
        }
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2", typeof(UITypeEditor))]
        public string ImageName {
            get { return ModelNode.ImageName; }
            set {
                ModelNode.ImageName = value;
                OnPropertyChanged("ImageName");
            }
        }
        /// <summary>
        /// Getter only, like DefaultProperty, so the key property cannot be reassigned through this
        /// wrapper.
        /// </summary>
        public string KeyProperty {
            get { return ModelNode.KeyProperty; }
        }
        /// <summary>
        /// Browsable(false) keeps this out of property grids while code can still read the node's
        /// list editor types.
        /// </summary>
        [Browsable(false)]
        public IEnumerable<Type> ListEditorsType {
            get { return ModelNode.ListEditorsType; }
        }
        /// <summary>
        /// Name and ShortName have no setters, so a grid shows them as read-only.
        /// </summary>
        public string Name {
            get { return ModelNode.Name; }
        }
        public string ObjectCaptionFormat {
            get { return ModelNode.ObjectCaptionFormat; }
            set {
                ModelNode.ObjectCaptionFormat = value;
                OnPropertyChanged("ObjectCaptionFormat");
            }
        }
        public string ShortName {
            get { return ModelNode.ShortName; }
        }
        /// <summary>
        /// Hidden from grids as well; gives code the type metadata of the wrapped class without
        /// going to the node directly.
        /// </summary>
        [Browsable(false)]
        public ITypeInfo TypeInfo {
            get { return ModelNode.TypeInfo; }
        }
    }
}
