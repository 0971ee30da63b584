using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Design.DynamicTypesManager;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// The property list of the edited class: one row per property written in source (its own and
    /// those of source base classes). It follows the class's ModelChanged, publishes the selected
    /// property through the editor panel, asks the current view designer to select its item, starts
    /// drags of property names into the view and takes view items dropped on it out of the view.
    /// </summary>
    [ToolboxItem(false)]
    public class ObjectModelBox : ListBox {
        private EditorPanel editorPanel;
        private ObjectModel objectModel;
        private ObjectViewDesigner currentViewDesigner;
        private TextBox renameBox;
        private int updateCount;
        private Rectangle dragBox = Rectangle.Empty;
        private bool draggingProperty;
        public ObjectModelBox(EditorPanel editorPanel) {
            this.editorPanel = editorPanel;
            AllowDrop = true;
            IntegralHeight = false;
        }
        public ObjectModel ObjectModel {
            get { return objectModel; }
            set {
                if(objectModel != null) {
                    objectModel.ModelChanged -= new EventHandler<ModelChangedEventArgs>(objectModel_ModelChanged);
                }
                objectModel = value;
                if(objectModel != null) {
                    objectModel.ModelChanged += new EventHandler<ModelChangedEventArgs>(objectModel_ModelChanged);
                }
                UpdateItems(null);
            }
        }
        public PropertyModel SelectedProperty {
            get { return SelectedItem as PropertyModel; }
        }
        public int ItemCount {
            get { return Items.Count; }
        }
        /// <summary>
        /// A designer that becomes current selects the item of the property selected here.
        /// </summary>
        public ObjectViewDesigner CurrentViewDesigner {
            get { return currentViewDesigner; }
            set {
                currentViewDesigner = value;
                if(currentViewDesigner != null && SelectedProperty != null) {
                    currentViewDesigner.SelectPropertyItem(SelectedProperty);
                }
            }
        }
        public event EventHandler SelectedPropertyChanged;
        /// <summary>
        /// Refills the list from the class, keeping the selection by name unless another property is
        /// named. Changes made between BeginUpdate and EndUpdate refresh once, at EndUpdate.
        /// </summary>
        private void objectModel_ModelChanged(object sender, ModelChangedEventArgs e) {
            if(e.ChangeType == ModelChangeType.BeginUpdate) {
                updateCount++;
                return;
            }
            if(e.ChangeType == ModelChangeType.EndUpdate) {
                updateCount = Math.Max(0, updateCount - 1);
            }
            if(updateCount == 0) {
                UpdateItems(e.ChangeType == ModelChangeType.PropertyAdded && e.Property != null ? e.Property.Name : null);
            }
        }
        private void UpdateItems(string propertyToSelect) {
            string selectedName = propertyToSelect ?? (SelectedProperty != null ? SelectedProperty.Name : null);
            BeginUpdate();
            try {
                Items.Clear();
                if(objectModel != null) {
                    foreach(PropertyInfo property in objectModel.GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
                        if(property is PropertyModel) {
                            Items.Add(property);
                        }
                    }
                }
                int index = -1;
                for(int i = 0; i < Items.Count; i++) {
                    if(((PropertyInfo)Items[i]).Name == selectedName) {
                        index = i;
                    }
                }
                SelectedIndex = index;
            }
            finally {
                EndUpdate();
            }
        }
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if(SelectedPropertyChanged != null) {
                SelectedPropertyChanged(this, EventArgs.Empty);
            }
            if(currentViewDesigner != null) {
                currentViewDesigner.SelectPropertyItem(SelectedProperty);
            }
            editorPanel.OnSelectionChanged(SelectedProperty);
        }
        /// <summary>
        /// Edits the selected property's name in a box over its row: Enter or leaving the box renames
        /// the property in source, Escape keeps the old name.
        /// </summary>
        public void RenameProperty() {
            PropertyModel property = SelectedProperty;
            if(property == null || renameBox != null) {
                return;
            }
            renameBox = new TextBox();
            renameBox.Text = property.Name;
            renameBox.Bounds = GetItemRectangle(SelectedIndex);
            bool done = false;
            Action<bool> finish = delegate(bool apply) {
                if(!done) {
                    done = true;
                    TextBox box = renameBox;
                    renameBox = null;
                    Controls.Remove(box);
                    if(apply && !String.IsNullOrEmpty(box.Text)) {
                        property.SetName(box.Text);
                    }
                    box.Dispose();
                    Focus();
                }
            };
            renameBox.KeyDown += delegate(object sender, KeyEventArgs e) {
                if(e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) {
                    e.Handled = true;
                    finish(e.KeyCode == Keys.Enter);
                }
            };
            renameBox.Leave += delegate { finish(true); };
            Controls.Add(renameBox);
            renameBox.Focus();
            renameBox.SelectAll();
        }
        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            int index = IndexFromPoint(e.Location);
            if(index >= 0 && SelectedIndex != index) {
                SelectedIndex = index;
            }
            Size dragSize = SystemInformation.DragSize;
            dragBox = index >= 0 ? new Rectangle(new Point(e.X - dragSize.Width / 2, e.Y - dragSize.Height / 2), dragSize) : Rectangle.Empty;
        }
        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if(e.Button == MouseButtons.Left && dragBox != Rectangle.Empty && !dragBox.Contains(e.Location) && SelectedProperty != null) {
                dragBox = Rectangle.Empty;
                draggingProperty = true;
                try {
                    DoDragDrop(SelectedProperty.Name, DragDropEffects.Copy);
                }
                finally {
                    draggingProperty = false;
                }
            }
        }
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            dragBox = Rectangle.Empty;
        }
        /// <summary>
        /// Only names of items dragged out of the current view are taken, not a drag started here.
        /// </summary>
        protected override void OnDragOver(DragEventArgs e) {
            base.OnDragOver(e);
            string name = e.Data.GetData(typeof(string)) as string;
            e.Effect = currentViewDesigner != null && name != null && !draggingProperty ? DragDropEffects.Move : DragDropEffects.None;
        }
        protected override void OnDragDrop(DragEventArgs e) {
            base.OnDragDrop(e);
            string name = e.Data.GetData(typeof(string)) as string;
            if(currentViewDesigner != null && name != null) {
                currentViewDesigner.ProcessRemoveItem(name);
            }
        }
        protected override void Dispose(bool disposing) {
            if(disposing) {
                ObjectModel = null;
                currentViewDesigner = null;
            }
            base.Dispose(disposing);
        }
    }
}
