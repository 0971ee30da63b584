// The strongly typed access to the editor's strings in Resources.resx, in the form a resource designer writes it.
using System.Globalization;
using System.Resources;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI.Resources {
    internal class Resources {
        private static ResourceManager resourceMan;
        internal Resources() {
        }
        internal static ResourceManager ResourceManager {
            get {
                if(resourceMan == null) {
                    resourceMan = new ResourceManager("DevExpress.ExpressApp.Design.BusinessObjectEditorUI.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        internal static CultureInfo Culture { get; set; }
        /// <summary>
        /// "Add"
        /// </summary>
        internal static string Add {
            get { return ResourceManager.GetString("Add", Culture); }
        }
        /// <summary>
        /// "The property and the associated property must have different names."
        /// </summary>
        internal static string AssociatedPropertiesShouldBeDifferent {
            get { return ResourceManager.GetString("AssociatedPropertiesShouldBeDifferent", Culture); }
        }
        /// <summary>
        /// "Many-to-Many"
        /// </summary>
        internal static string AssociationManyToMany {
            get { return ResourceManager.GetString("AssociationManyToMany", Culture); }
        }
        /// <summary>
        /// "One-to-Many"
        /// </summary>
        internal static string AssociationOneToMany {
            get { return ResourceManager.GetString("AssociationOneToMany", Culture); }
        }
        /// <summary>
        /// "One-to-One"
        /// </summary>
        internal static string AssociationOneToOne {
            get { return ResourceManager.GetString("AssociationOneToOne", Culture); }
        }
        /// <summary>
        /// "Business Object Editor"
        /// </summary>
        internal static string BusinessObjectEditor {
            get { return ResourceManager.GetString("BusinessObjectEditor", Culture); }
        }
        /// <summary>
        /// "Cancel"
        /// </summary>
        internal static string Cancel {
            get { return ResourceManager.GetString("Cancel", Culture); }
        }
        /// <summary>
        /// "The property cannot be removed, because its associated type is read-only."
        /// </summary>
        internal static string CannotRemovePropertyReadOnlyAssociatedType {
            get { return ResourceManager.GetString("CannotRemovePropertyReadOnlyAssociatedType", Culture); }
        }
        /// <summary>
        /// "Remove the view '{0}'?"
        /// </summary>
        internal static string RemoveViewConfirmation {
            get { return ResourceManager.GetString("RemoveViewConfirmation", Culture); }
        }
        /// <summary>
        /// "Choose the associated type and enter both property names."
        /// </summary>
        internal static string RequiredFieldIsEmpty {
            get { return ResourceManager.GetString("RequiredFieldIsEmpty", Culture); }
        }
        /// <summary>
        /// "Reset the view '{0}'? The changes made to it will be lost."
        /// </summary>
        internal static string ResetViewConfirmation {
            get { return ResourceManager.GetString("ResetViewConfirmation", Culture); }
        }
        /// <summary>
        /// "Reset all views? The changes made to the views of '{0}' and of every other class will be lost."
        /// </summary>
        internal static string ResetViewsConfirmation {
            get { return ResourceManager.GetString("ResetViewsConfirmation", Culture); }
        }
    }
}
