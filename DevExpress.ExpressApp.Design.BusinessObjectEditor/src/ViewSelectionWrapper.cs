using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// The selection published for a view tab: the view's id, the class's settings and the view's
    /// settings. Renaming the view announces a change that affects the views (so the editor rebuilds
    /// its tabs) before PropertyChanged (so it selects the renamed view's tab).
    /// </summary>
    public class ViewSelectionWrapper : INotifyPropertyChanged, INotifyModelChanged, IModelNodeContainer {
        private ObjectModel objectModel;
        private IModelView view;
        private ModelClassWrapper classWrapper;
        private ModelViewWrapper viewWrapper;
        public ViewSelectionWrapper(ObjectModel objectModel, IModelView view) {
            this.objectModel = objectModel;
            this.view = view;
            IModelObjectView objectView = view as IModelObjectView;
            if(objectView != null && objectView.ModelClass != null) {
                classWrapper = new ModelClassWrapper(objectView.ModelClass);
            }
            if(view is IModelDetailView) {
                viewWrapper = new ModelDetailViewWrapper((IModelDetailView)view);
            }
            else if(view is IModelListView) {
                viewWrapper = new ModelListViewWrapper((IModelListView)view);
            }
            else {
                viewWrapper = new ModelViewWrapper(view);
            }
        }
        /// <summary>
        /// The view's id; an empty id or one another view holds is not taken.
        /// </summary>
        public string Name {
            get { return view.Id; }
            set {
                if(String.IsNullOrEmpty(value) || value == view.Id || view.Application.Views[value] != null) {
                    return;
                }
                view.Id = value;
                if(ModelChanged != null) {
                    ModelChanged(this, new ModelChangedEventArgs(ModelChangeType.BoViewAffecting));
                }
                if(PropertyChanged != null) {
                    PropertyChanged(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ModelClassWrapper Class {
            get { return classWrapper; }
        }
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public ModelViewWrapper View {
            get { return viewWrapper; }
        }
        [Browsable(false)]
        public ObjectModel ObjectModel {
            get { return objectModel; }
        }
        IModelNode IModelNodeContainer.ModelNode {
            get { return view; }
        }
        public override string ToString() {
            return view.Id;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<ModelChangedEventArgs> ModelChanged;
    }
}
