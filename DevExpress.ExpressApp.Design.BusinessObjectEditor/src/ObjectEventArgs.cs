using System;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// Carries the object that became selected in the editor, for example a wrapper of a view or of
    /// a view item; null when nothing is selected.
    /// </summary>
    public class ObjectEventArgs : EventArgs {
        private object selectedObject;
        public ObjectEventArgs(object selectedObject) {
            this.selectedObject = selectedObject;
        }
        public object SelectedObject {
            get { return selectedObject; }
        }
    }
}
