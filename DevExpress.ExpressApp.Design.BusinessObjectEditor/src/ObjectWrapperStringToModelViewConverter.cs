using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// Shows a view setting of a wrapper in the property grid by the view's id and offers the views of
    /// the setting's kind (detail or list) of the whole application model; an id is turned back into
    /// the view it names, an empty one or one of a view of another kind into none.
    /// </summary>
    public class ObjectWrapperStringToModelViewConverter : TypeConverter {
        private static IModelViews GetViews(ITypeDescriptorContext context) {
            IModelNodeContainer container = context != null ? context.Instance as IModelNodeContainer : null;
            return container != null && container.ModelNode != null ? container.ModelNode.Application.Views : null;
        }
        private static Type GetViewType(ITypeDescriptorContext context) {
            return context != null && context.PropertyDescriptor != null ? context.PropertyDescriptor.PropertyType : typeof(IModelView);
        }
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
            string id = value as string;
            if(id == null) {
                return base.ConvertFrom(context, culture, value);
            }
            IModelViews views = GetViews(context);
            IModelView view = String.IsNullOrEmpty(id) || views == null ? null : views[id];
            return view != null && GetViewType(context).IsInstanceOfType(view) ? view : null;
        }
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
            if(destinationType == typeof(string)) {
                return value is IModelView ? ((IModelView)value).Id : String.Empty;
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return GetViews(context) != null;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            List<IModelView> result = new List<IModelView>();
            IModelViews views = GetViews(context);
            Type viewType = GetViewType(context);
            if(views != null) {
                foreach(IModelView view in views) {
                    if(viewType.IsInstanceOfType(view)) {
                        result.Add(view);
                    }
                }
            }
            return new StandardValuesCollection(result);
        }
    }
}
