/*
 * Navigation contract that moves from a property, model node or type to another editor or to
 * source; GoToSource is overloaded for types and properties.
 */
using System;
using System.Reflection;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    public interface IEditorManager {
        void GoToBusinessObjectEditor(PropertyInfo propertyInfo);
        void GoToModelEditor(IModelNode modelNode);
        void GoToSource(Type type);
        void GoToSource(PropertyInfo propertyInfo);
    }
}
