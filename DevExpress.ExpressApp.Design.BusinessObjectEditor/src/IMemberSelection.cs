/*
 * Exposes the name of the currently selected member as a string.
 */
namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    public interface IMemberSelection {
        string PropertyName { get; }
    }
}
