// Stand-in for the framework's Windows Forms main window: the navigation groups of the exported classes
// ([NavigationItem]) and, for the chosen class, a grid of its objects with New, Save and Delete; a reference is
// chosen from the objects of the referenced class, and the collections of the current object are listed below.
// Each chosen class gets its own object space, so changes left unsaved are dropped.
using System;
using System.Collections;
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
        readonly BindingSource objects = new BindingSource();
        IObjectSpace objectSpace;
        Type objectType;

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
            grid.DataSource = objects;
            grid.DataError += (sender, e) => { e.ThrowException = false; MessageBox.Show(this, e.Exception.Message, Text); };
            objects.CurrentChanged += (sender, e) => ShowCollections();
        }

        public void ShowObjects(Type type) {
            objectType = type;
            objectSpace = application.CreateObjectSpace();
            SetColumns(grid, type);
            var list = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(type));
            foreach(object obj in objectSpace.GetObjects(type)) list.Add(obj);
            objects.DataSource = list;
            ShowCollections();
        }
        void NewObject() {
            if(objectType == null) return;
            objects.Add(objectSpace.CreateObject(objectType));
            objects.Position = objects.Count - 1;
        }
        void SaveObjects() {
            if(objectSpace == null) return;
            grid.EndEdit();
            objects.EndEdit();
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
            if(objects.Current == null) return;
            objectSpace.Delete(objects.Current);
            objects.RemoveCurrent();
            SaveObjects();
        }
        void ShowCollections() {
            collections.TabPages.Clear();
            if(objectType == null) return;
            foreach(PropertyInfo property in XPClassInfo.Get(objectType).Collections) {
                var page = new TabPage(CaptionHelper.GetMemberCaption(objectType, property.Name));
                DataGridView list = NewGrid(true);
                SetColumns(list, property.PropertyType.GetGenericArguments()[0]);
                list.DataSource = objects.Current == null ? null : property.GetValue(objects.Current);
                page.Controls.Add(list);
                collections.TabPages.Add(page);
            }
        }

        // One column per stored member; a reference is a drop-down of the referenced class's objects.
        void SetColumns(DataGridView view, Type type) {
            view.Columns.Clear();
            XPClassInfo info = XPClassInfo.Get(type);
            foreach(PropertyInfo member in info.Members) {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                if(info.References.Contains(member)) {
                    var choices = objectSpace.GetObjects(member.PropertyType).Cast<object>().Select(o => new Choice(o)).ToList();
                    choices.Insert(0, new Choice(null));
                    column = new DataGridViewComboBoxColumn {
                        DataSource = choices, DisplayMember = "Text", ValueMember = "Value",
                        DisplayStyle = view.ReadOnly ? DataGridViewComboBoxDisplayStyle.Nothing : DataGridViewComboBoxDisplayStyle.DropDownButton
                    };
                }
                column.DataPropertyName = member.Name;
                column.HeaderText = CaptionHelper.GetMemberCaption(type, member.Name);
                column.ReadOnly = member == info.Key && info.IsAutoKey;
                view.Columns.Add(column);
            }
        }
        static DataGridView NewGrid(bool readOnly) {
            return new DataGridView {
                Dock = DockStyle.Fill, ReadOnly = readOnly, AutoGenerateColumns = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, SelectionMode = DataGridViewSelectionMode.CellSelect
            };
        }
        static void AddButton(Control panel, string caption, Action action) {
            var button = new Button { Text = caption, Name = caption };
            button.Click += (sender, e) => action();
            panel.Controls.Add(button);
        }

        // An object offered for a reference, shown by its default property.
        public sealed class Choice {
            public Choice(object value) {
                Value = value;
                Text = value == null ? "" : Convert.ToString(TypeDescriptor.GetDefaultProperty(value)?.GetValue(value));
            }
            public object Value { get; }
            public string Text { get; }
        }
    }
}
