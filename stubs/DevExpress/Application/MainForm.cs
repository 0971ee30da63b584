// Stand-in for the framework's Windows Forms main window: the navigation groups of the exported classes
// ([NavigationItem]) and, for the chosen class, a grid of its objects with New, Save and Delete; a reference is
// chosen from the objects of the referenced class, a password ([PasswordPropertyText]) is masked, and the collections of the
// current object are listed below.
// Each chosen class gets its own object space, so changes left unsaved are dropped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp.Win {
    public class MainForm : Form {
        readonly XafApplication application;
        readonly TreeView navigation = new TreeView { Dock = DockStyle.Left, Width = 200, HideSelection = false };
        readonly DataGridView grid = NewGrid(false);
        readonly TabControl collections = new TabControl { Dock = DockStyle.Bottom, Height = 220 };
        IObjectSpace objectSpace;
        Type objectType;
        int currentRow = -1;

        public MainForm(XafApplication application) {
            this.application = application;
            Text = application.ApplicationName;
            Size = new Size(1100, 700);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            AddButton(buttons, "New", NewObject);
            AddButton(buttons, "Save", SaveObjects);
            AddButton(buttons, "Delete", DeleteObject);
            Controls.AddRange(new Control[] { grid, collections, buttons, navigation });
            foreach(var group in application.ExportedTypes.Where(t => t.IsDefined(typeof(NavigationItemAttribute)))
                        .GroupBy(t => t.GetCustomAttribute<NavigationItemAttribute>().GroupName)) {
                TreeNode node = navigation.Nodes.Add(group.Key);
                foreach(Type type in group) node.Nodes.Add(new TreeNode(CaptionHelper.GetClassCaption(type)) { Tag = type });
            }
            navigation.ExpandAll();
            navigation.AfterSelect += (sender, e) => { if(e.Node.Tag is Type type) ShowObjects(type); };
            grid.DataError += (sender, e) => { e.ThrowException = false; MessageBox.Show(this, e.Exception.Message, Text); };
            grid.CellClick += (sender, e) => ChooseReference(e.ColumnIndex, e.RowIndex);
            grid.CurrentCellChanged += (sender, e) => { if(CurrentRow != currentRow) ShowCollections(); };
        }

        IList Objects => (IList)grid.Tag;
        int CurrentRow => grid.CurrentCell?.RowIndex ?? -1;
        object CurrentObject => CurrentRow < 0 ? null : Objects[CurrentRow];

        public void ShowObjects(Type type) {
            objectType = null;
            objectSpace = application.CreateObjectSpace();
            Bind(grid, type, objectSpace.GetObjects(type));
            objectType = type;
            ShowCollections();
        }
        void NewObject() {
            if(objectType == null) return;
            Objects.Add(objectSpace.CreateObject(objectType));
            grid.RowCount = Objects.Count;
            DataGridViewColumn first = grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => !c.ReadOnly);
            if(first == null) return;
            grid.Focus();
            grid.CurrentCell = grid.Rows[Objects.Count - 1].Cells[first.Index];
            grid.BeginEdit(true);
        }
        void SaveObjects() {
            if(objectSpace == null) return;
            grid.EndEdit();
            try {
                objectSpace.CommitChanges();
            }
            catch(Exception e) when(e is ValidationException || e is InvalidOperationException) {
                MessageBox.Show(this, e.Message, Text);
            }
            grid.Refresh();
            ShowCollections();
        }
        void DeleteObject() {
            if(CurrentObject == null) return;
            objectSpace.Delete(CurrentObject);
            Objects.RemoveAt(CurrentRow);
            grid.RowCount = Objects.Count;
            SaveObjects();
        }
        // A reference is chosen from a menu of the referenced class's objects shown under its cell.
        void ChooseReference(int columnIndex, int rowIndex) {
            var column = columnIndex < 0 || rowIndex < 0 ? null : (MemberColumn)grid.Columns[columnIndex].Tag;
            if(column?.Choices == null) return;
            var menu = new ContextMenuStrip();
            foreach(object choice in column.Choices.Prepend(null))
                menu.Items.Add(choice == null ? "(none)" : MemberColumn.Text(choice), null, (sender, e) => {
                    column.Member.SetValue(Objects[rowIndex], choice);
                    grid.InvalidateRow(rowIndex);
                });
            Rectangle cell = grid.GetCellDisplayRectangle(columnIndex, rowIndex, false);
            menu.Show(grid, cell.Left, cell.Bottom);
        }
        void ShowCollections() {
            currentRow = CurrentRow;
            int selected = collections.SelectedIndex;
            collections.TabPages.Clear();
            if(objectType == null) return;
            foreach(PropertyInfo property in XPClassInfo.Get(objectType).Collections) {
                var page = new TabPage(CaptionHelper.GetMemberCaption(objectType, property.Name));
                DataGridView list = NewGrid(true);
                Bind(list, property.PropertyType.GetGenericArguments()[0], CurrentObject == null ? new object[0] : (IList)property.GetValue(CurrentObject));
                page.Controls.Add(list);
                collections.TabPages.Add(page);
            }
            if(selected >= 0 && selected < collections.TabCount) collections.SelectedIndex = selected;
        }

        // One column per stored member; a reference is read-only text, chosen through ChooseReference.
        void Bind(DataGridView view, Type type, IList items) {
            view.RowCount = 0;
            view.Columns.Clear();
            view.Tag = items.Cast<object>().ToList();
            XPClassInfo info = XPClassInfo.Get(type);
            foreach(PropertyInfo member in info.Members) {
                var tag = new MemberColumn { Member = member, Password = member.GetCustomAttribute<PasswordPropertyTextAttribute>()?.Password == true };
                if(info.References.Contains(member)) tag.Choices = objectSpace.GetObjects(member.PropertyType).Cast<object>().ToList();
                var column = new DataGridViewTextBoxColumn { ValueType = tag.Choices == null ? member.PropertyType : typeof(string) };
                column.Tag = tag;
                column.HeaderText = CaptionHelper.GetMemberCaption(type, member.Name);
                column.ReadOnly = member == info.Key && info.IsAutoKey || tag.Choices != null;
                view.Columns.Add(column);
            }
            view.RowCount = items.Count;
        }
        static DataGridView NewGrid(bool readOnly) {
            var view = new DataGridView {
                Dock = DockStyle.Fill, ReadOnly = readOnly, VirtualMode = true, EditMode = DataGridViewEditMode.EditOnEnter,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false
            };
            view.CellValueNeeded += (sender, e) =>
                e.Value = ((MemberColumn)view.Columns[e.ColumnIndex].Tag).Get(((IList)view.Tag)[e.RowIndex]);
            view.CellValuePushed += (sender, e) =>
                ((MemberColumn)view.Columns[e.ColumnIndex].Tag).Set(((IList)view.Tag)[e.RowIndex], e.Value);
            // A password shows as asterisks, and is typed into a masked box in the cell being edited.
            view.CellFormatting += (sender, e) => {
                if(!((MemberColumn)view.Columns[e.ColumnIndex].Tag).Password || e.Value == null) return;
                bool editing = !view.ReadOnly && view.CurrentCell?.RowIndex == e.RowIndex && view.CurrentCell?.ColumnIndex == e.ColumnIndex;
                if(!editing) e.Value = new string('*', 8);
            };
            view.EditingControlShowing += (sender, e) => {
                if(e.Control is TextBox box) box.UseSystemPasswordChar = ((MemberColumn)view.CurrentCell.OwningColumn.Tag).Password;
            };
            return view;
        }
        static void AddButton(Control panel, string caption, Action action) {
            var button = new Button { Text = caption, Name = caption };
            button.Click += (sender, e) => action();
            panel.Controls.Add(button);
        }

        // A grid column's member; a reference shows as the referenced object's default property, chosen from Choices.
        sealed class MemberColumn {
            public PropertyInfo Member;
            public List<object> Choices;
            public bool Password;
            public static string Text(object obj) {
                return obj == null ? "" : Convert.ToString(TypeDescriptor.GetDefaultProperty(obj)?.GetValue(obj));
            }
            public object Get(object obj) {
                return Choices == null ? Member.GetValue(obj) : Text(Member.GetValue(obj));
            }
            public void Set(object obj, object value) {
                Member.SetValue(obj, value is DBNull || Equals(value, "") ? null : value);
            }
        }
    }
}
