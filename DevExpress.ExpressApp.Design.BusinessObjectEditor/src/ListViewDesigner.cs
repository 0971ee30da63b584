using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// List view designer: shows the view's columns as the headers of a grid. Clicking a header selects
    /// that column; a property selected in the property list selects its column; a column dropped on
    /// the property list is taken out of the view.
    /// </summary>
    public class ListViewDesigner : ObjectViewDesigner {
        private ListView listView;
        private string selectedColumn;
        public ListViewDesigner(IModelListView viewModel, IServiceProvider serviceProvider)
            : base(viewModel, serviceProvider) {
            UpdateViewDesignerControl(viewModel);
        }
        public IModelListView ViewModel {
            get { return (IModelListView)base.ViewModel; }
        }
        public override bool RecreateControlOnUpdate {
            get { return false; }
        }
        protected override Control CreateViewDesignerControl(IModelObjectView viewModel) {
            listView = new ListView();
            listView.View = View.Details;
            listView.Dock = DockStyle.Fill;
            listView.ColumnClick += new ColumnClickEventHandler(listView_ColumnClick);
            return listView;
        }
        private IEnumerable<ModelNode> Columns {
            get { return ((ModelNode)ViewModel)["Columns"].Nodes; }
        }
        private static string GetPropertyName(ModelNode column) {
            return column.GetValue<string>("PropertyName") ?? column.Id;
        }
        public override void UpdateViewDesignerControl(IModelObjectView viewModel) {
            base.UpdateViewDesignerControl(viewModel);
            listView.BeginUpdate();
            listView.Columns.Clear();
            foreach(ModelNode column in Columns) {
                ColumnHeader header = listView.Columns.Add(GetPropertyName(column), column.GetValue<string>("Caption") ?? GetPropertyName(column), 100);
                header.Tag = column;
            }
            listView.EndUpdate();
        }
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e) {
            selectedColumn = listView.Columns[e.Column].Name;
            OnSelectionChanged(new ModelNodeSelection((ModelNode)listView.Columns[e.Column].Tag));
        }
        public override void SelectPropertyItem(PropertyInfo selectedProperty) {
            selectedColumn = selectedProperty != null && listView.Columns.ContainsKey(selectedProperty.Name) ? selectedProperty.Name : null;
        }
        public override void ProcessRemoveItem(object itemData) {
            foreach(ModelNode column in Columns) {
                if(GetPropertyName(column) == (string)itemData) {
                    column.Remove();
                    UpdateViewDesignerControl(ViewModel);
                    OnModelChanged();
                    return;
                }
            }
        }
        internal override string GetSelectedViewItemName() {
            return selectedColumn;
        }
        internal override IEnumerable<string> GetViewItemNames() {
            foreach(ColumnHeader header in listView.Columns) {
                yield return header.Name;
            }
        }
        internal override Rectangle GetViewItemBounds(string name) {
            int left = 0;
            foreach(ColumnHeader header in listView.Columns) {
                if(header.Name == name) {
                    return new Rectangle(listView.PointToScreen(new Point(left, 0)), new Size(header.Width, 20));
                }
                left += header.Width;
            }
            return Rectangle.Empty;
        }
        protected override void DisposeCore() {
            listView.ColumnClick -= new ColumnClickEventHandler(listView_ColumnClick);
            base.DisposeCore();
        }

        /// <summary>
        /// The selection published for a column: its node, for the property grid and the model editor.
        /// </summary>
        private class ModelNodeSelection : IModelNodeContainer {
            private ModelNode column;
            public ModelNodeSelection(ModelNode column) {
                this.column = column;
            }
            public string PropertyName {
                get { return GetPropertyName(column); }
            }
            IModelNode IModelNodeContainer.ModelNode {
                get { return column; }
            }
        }
    }
}
