using System;
using System.ComponentModel;
using System.Reflection;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// The selection published for a layout item of a property inherited from another class: the
    /// property's name and type can be seen, only the editor's caption can be changed.
    /// </summary>
    public class ReadOnlyDetailViewItemSelectionWrapper : IMemberSelection, IModelNodeContainer, INotifyPropertyChanged, INotifyModelChanged {
        private PropertyInfo property;
        private IModelPropertyEditor propertyEditor;
        public ReadOnlyDetailViewItemSelectionWrapper(PropertyInfo property, IModelPropertyEditor propertyEditor) {
            this.property = property;
            this.propertyEditor = propertyEditor;
        }
        [Browsable(false)]
        public PropertyInfo Property {
            get { return property; }
        }
        [Browsable(false)]
        public IModelPropertyEditor PropertyEditor {
            get { return propertyEditor; }
        }
        public string PropertyName {
            get { return property.Name; }
        }
        public Type PropertyType {
            get { return property.PropertyType; }
        }
        public string Caption {
            get { return propertyEditor.Caption; }
            set {
                propertyEditor.Caption = value;
                OnModelChanged();
                OnPropertyChanged("Caption");
            }
        }
        IModelNode IModelNodeContainer.ModelNode {
            get { return propertyEditor; }
        }
        protected void OnModelChanged() {
            if(ModelChanged != null) {
                ModelChanged(this, new ModelChangedEventArgs(ModelChangeType.BoViewAffecting));
            }
        }
        protected void OnPropertyChanged(string propertyName) {
            if(PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public override string ToString() {
            return property.Name;
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<ModelChangedEventArgs> ModelChanged;
    }

    /// <summary>
    /// The selection published for a layout item of a property the edited class declares: renaming
    /// the property renames it in source and points the editor at the new name.
    /// </summary>
    public class DetailViewItemSelectionWrapper : ReadOnlyDetailViewItemSelectionWrapper {
        public DetailViewItemSelectionWrapper(PropertyModel property, IModelPropertyEditor propertyEditor)
            : base(property, propertyEditor) {
        }
        public new string PropertyName {
            get { return Property.Name; }
            set {
                ((PropertyModel)Property).SetName(value);
                if(PropertyEditor.PropertyName != Property.Name) {
                    PropertyEditor.PropertyName = Property.Name;
                    OnModelChanged();
                    OnPropertyChanged("PropertyName");
                }
            }
        }
    }
}
