using System;
using DevExpress.ExpressApp.Design.DynamicTypesManager;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// The document an editor panel edits: the class's source file. It turns dirty when the class or
    /// the views shown in the panel change, and Save writes the class back to its file.
    /// </summary>
    public class BusinessObjectModelFile : IDisposable {
        private EditorPanel editorPanel;
        private ObjectModel objectModel;
        private IDynamicTypesManager dynamicTypesManager;
        public BusinessObjectModelFile(string fileName, EditorPanel editorPanel, IDynamicTypesManager dynamicTypesManager) {
            FileName = fileName;
            this.editorPanel = editorPanel;
            this.dynamicTypesManager = dynamicTypesManager;
            objectModel = editorPanel.ObjectModel;
            objectModel.ModelChanged += new EventHandler<ModelChangedEventArgs>(objectModel_ModelChanged);
            editorPanel.ModelChanged += new EventHandler(editorPanel_ModelChanged);
        }
        public string FileName { get; private set; }
        public bool IsDirty { get; private set; }
        public void Save() {
            dynamicTypesManager.Save(objectModel);
            IsDirty = false;
        }
        private void objectModel_ModelChanged(object sender, ModelChangedEventArgs e) {
            if(e.ChangeType != ModelChangeType.BeginUpdate && e.ChangeType != ModelChangeType.EndUpdate) {
                IsDirty = true;
            }
        }
        private void editorPanel_ModelChanged(object sender, EventArgs e) {
            IsDirty = true;
        }
        public void Dispose() {
            if(objectModel != null) {
                objectModel.ModelChanged -= new EventHandler<ModelChangedEventArgs>(objectModel_ModelChanged);
                editorPanel.ModelChanged -= new EventHandler(editorPanel_ModelChanged);
                objectModel = null;
            }
        }
    }
}
