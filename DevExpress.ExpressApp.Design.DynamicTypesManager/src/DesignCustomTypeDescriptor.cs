/*
 * Supplies the component model with property descriptors built from a type's public instance
 * properties, so property grids and editors can show a parsed class. The descriptor list is filled
 * on creation and refilled whenever the type raises a model change for its properties or the
 * object. The provider returns that one descriptor for every request, and Dispose unsubscribes
 * from the type's change event.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;

    #region Model changing
    class DesignCustomTypeDescriptor : CustomTypeDescriptor, IDisposable {
        Type type;
        PropertyDescriptorCollection propertyDescriptors = new PropertyDescriptorCollection(null);
        public DesignCustomTypeDescriptor(Type type) {
            this.type = type;
            FillProperties();
            // Only types implementing INotifyModelChanged are watched; any other type keeps the
            // list built here.
            if(type is INotifyModelChanged) 
                ((INotifyModelChanged)type).ModelChanged += new EventHandler<ModelChangedEventArgs>(DesignCustomTypeDescriptor_ModelChanged);
        }

        void DesignCustomTypeDescriptor_ModelChanged(object sender, ModelChangedEventArgs e) {
            // ModelUpdated, BeginUpdate and EndUpdate do not refill the list.
            if (e.ChangeType == ModelChangeType.PropertyAdded ||
                e.ChangeType == ModelChangeType.PropertyRemoved ||
                e.ChangeType == ModelChangeType.PropertyUpdated ||
                e.ChangeType == ModelChangeType.ObjectUpdated) {
                FillProperties();
            }
        }

        private void FillProperties() {
            // The same collection is cleared and refilled, so callers already holding it see the
            // new descriptors.
            propertyDescriptors.Clear();
            foreach(var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                // A property whose attributes or type throw is left out, and the remaining
                // properties are still added.
                try {
                    var attrs = new List<Attribute>();
                    foreach(Attribute attribute in property.GetCustomAttributes(false)) {
                        attrs.Add(attribute);
                    }
                    propertyDescriptors.Add(TypeDescriptor.CreateProperty(property.ReflectedType, property.Name, property.PropertyType, attrs.ToArray()));
                } catch {
                }
            }
        }

        public override String GetClassName() {
            return type.FullName;
        }
        /// <summary>
        /// The attribute filter is ignored and every descriptor is returned.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
            return GetProperties();
        }
        public override PropertyDescriptorCollection GetProperties() {
            return propertyDescriptors;
        }
        public void Dispose() {
            if(propertyDescriptors != null) {
                propertyDescriptors.Clear();
                propertyDescriptors = null;
            }
            if(type != null) {
                if(type is INotifyModelChanged) 
                    ((INotifyModelChanged)type).ModelChanged -= new EventHandler<ModelChangedEventArgs>(DesignCustomTypeDescriptor_ModelChanged);
                type = null;
            }
        }
    }
    #endregion

    class DesignTypeDescriptionProvider : TypeDescriptionProvider, IDisposable {
        DesignCustomTypeDescriptor typeDescriptor;
        public DesignTypeDescriptionProvider(Type type) {
            typeDescriptor = new DesignCustomTypeDescriptor(type);
        }
        /// <summary>
        /// Ignores objectType and instance and returns the descriptor built for the constructor's
        /// type.
        /// </summary>
        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) {
            return typeDescriptor;
        }
        public void Dispose() {
            if(typeDescriptor != null) {
                typeDescriptor.Dispose();
                typeDescriptor = null;
            }
        }
    }
}
