using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using DevExpress.ExpressApp.Model.Core;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DesignHost;
using DevExpress.ExpressApp.Design.BusinessObjectEditorUI;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.XtraLayout;
using Xunit;

namespace Enterprise.Tests {
    // Each test opens the editor of Project in a fresh copy of start/DesignHost/EditorSample, as DesignHost's edit mode does.
    public class BusinessObjectEditorTests : IDisposable {
        readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "boe" + Guid.NewGuid().ToString("N"))).FullName;
        EditorHost host;
        EditorWindow window;
        BusinessEditorTestableWrapper editor;

        static string Sample([System.Runtime.CompilerServices.CallerFilePath] string testFile = null) {
            return Path.Combine(Path.GetDirectoryName(testFile), "..", "start", "DesignHost", "EditorSample");
        }
        public BusinessObjectEditorTests() {
            foreach (string file in Directory.GetFiles(Sample()))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            File.Copy(typeof(IXPSimpleObject).Assembly.Location, Path.Combine(folder, "DevExpress.Stubs.dll"));
            host = new EditorHost(new FolderMode(folder));
            window = host.Open(host.Folder.Model("Project"));
            editor = window.Testable;
        }
        public void Dispose() {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) form.Dispose();
            Directory.Delete(folder, true);
        }
        string Source(string name) { return File.ReadAllText(Path.Combine(folder, name + ".bo.designer.cs")); }
        DetailViewDesigner Designer { get { return (DetailViewDesigner)editor.GetSelectedViewDesigner(); } }
        static void Raise(Control control, string method, EventArgs e) {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }
        ToolStripItem ToolbarItem(string hint, string text) {
            ToolStrip toolbar = window.Panel.ObjectModelBox.Parent.Controls.OfType<ToolStrip>().Single();
            var dropDown = (ToolStripDropDownItem)toolbar.Items.Cast<ToolStripItem>().Single(i => i.ToolTipText == hint);
            return dropDown.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        [Fact]
        public void OpensTheClassWithItsPropertiesAndOneTabPerView() {
            Assert.Equal(new[] { "Name", "Code" }, editor.GetPropertyNames());
            Assert.Equal(new[] { "Project_DetailView", "Project_ListView" }, editor.GetViewNames());
            Assert.Equal(new[] { "Name", "Code" }, editor.GetViewItemNames());
        }

        [Fact]
        public void AddsRenamesAndRemovesAPropertyInSource() {
            editor.AddProperty();
            TextBox renameBox = window.Panel.ObjectModelBox.Controls.OfType<TextBox>().Single();
            Assert.Equal("NewProperty", renameBox.Text);
            renameBox.Text = "Budget";
            Raise(renameBox, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { "Name", "Code", "Budget" }, editor.GetPropertyNames());
            Assert.True(editor.IsDirty());
            window.File.Save();
            Assert.True(Source("Project").Contains(" Budget"), Source("Project"));
            editor.SelectProperty("Code");
            Assert.Equal("Code", editor.GetSelectedProperty());
            editor.RemoveProperty();
            window.File.Save();
            Assert.Equal(new[] { "Name", "Budget" }, editor.GetPropertyNames());
            Assert.DoesNotContain("Code", Source("Project"));
        }
    
        // Plays the dialogs that open while the action runs: each step acts on the topmost open form.
        static void WithDialogs(Action action, params Action<Form>[] steps) {
            int step = 0;
            using (var timer = new Timer { Interval = 50 }) {
                timer.Tick += delegate {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                    // Run from the message loop, not in the tick, so that a dialog the step opens gets ticks too.
                    if (top != null && step < steps.Length) top.BeginInvoke(steps[step++], top);
                };
                timer.Start();
                action();
            }
            Assert.Equal(steps.Length, step);
        }
        static T Field<T>(Form form, string name) { return (T)(object)form.Controls.Find(name, true).Single(); }

        [Fact]
        public void AddsAnAssociationThroughTheFormAfterItsChecks() {
            Type task = host.Folder.Model("Task"), project = host.Folder.Model("Project");
            var messages = new System.Collections.Generic.List<string>();
            Action<Form> closeMessage = box => { messages.Add(box.Text); box.Close(); };
            WithDialogs(editor.AddAssociation,
                form => {
                    Field<ComboBox>(form, "comboBoxAssociatedType").SelectedItem = task;
                    Assert.Equal("Tasks", Field<TextBox>(form, "textBoxPropertyName").Text);
                    Field<TextBox>(form, "textBoxPropertyName").Text = "";
                    Field<Button>(form, "buttonAdd").PerformClick();
                },
                closeMessage,
                form => {
                    Field<ComboBox>(form, "comboBoxAssociatedType").SelectedItem = project;
                    Field<TextBox>(form, "textBoxPropertyName").Text = "Parent";
                    Field<TextBox>(form, "textBoxAssociatedPropertyName").Text = "Parent";
                    Field<Button>(form, "buttonAdd").PerformClick();
                },
                closeMessage,
                form => {
                    Field<ComboBox>(form, "comboBoxAssociatedType").SelectedItem = task;
                    Field<Button>(form, "buttonAdd").PerformClick();
                });
            Assert.Equal(2, messages.Count);
            Assert.Contains("Tasks", editor.GetPropertyNames());
            Assert.Contains(" Tasks", Source("Project"));
            Assert.Contains(" Project", Source("Task"));
        }
    
        [Fact]
        public void AddsClonesGeneratesResetsAndRemovesViews() {
            host.Model.Views.AddNode<IModelDetailView>("NoClass_DetailView");
            editor.AddDetailView();
            editor.AddListView();
            Assert.Equal(new[] { "Project_DetailView", "Project_ListView", "Project_DetailView1", "Project_ListView1" }, editor.GetViewNames());
            Assert.Equal("Project_ListView1", editor.GetSelectedView());
            editor.SelectView("Project_DetailView1");
            Assert.Empty(editor.GetViewItemNames());
            window.Panel.ObjectModel.CreateProperty("Budget", typeof(decimal));
            editor.GenerateViewContent();
            Assert.Equal(new[] { "Name", "Code", "Budget" }, editor.GetViewItemNames());
            editor.CloneView();
            Assert.Equal("Project_DetailView1_Cloned", editor.GetSelectedView());
            Assert.Equal(new[] { "Name", "Code", "Budget" }, editor.GetViewItemNames());
            editor.SelectView("Project_DetailView");
            host.Model.Views["Project_DetailView"].Caption = "Changed";
            editor.ResetView();
            Assert.NotEqual("Changed", host.Model.Views["Project_DetailView"].Caption);
            editor.RemoveView();
            Assert.Null(host.Model.Views["Project_DetailView"]);
            Assert.DoesNotContain("Project_DetailView", editor.GetViewNames());
            editor.ResetViews();
            Assert.Equal(new[] { "Project_ListView", "Project_DetailView" }, editor.GetViewNames());
            Assert.Equal(new[] { "Name", "Code" }, ((IModelDetailView)host.Model.Views["Project_DetailView"]).Items.Select(i => i.Id));
        }

        static GridItem Find(GridItem item, string label) {
            if (item.Label == label) return item;
            foreach (GridItem child in item.GridItems) {
                GridItem found = Find(child, label);
                if (found != null) return found;
            }
            return null;
        }
        // Sets a setting as the property grid does, through the setting's type converter.
        void SetInGrid(string parentLabel, string label, string text) {
            GridItem root = window.Grid.SelectedGridItem;
            while (root.Parent != null) root = root.Parent;
            GridItem parent = Find(root, parentLabel), item = Find(parent, label);
            item.PropertyDescriptor.SetValue(parent.Value, item.PropertyDescriptor.Converter.ConvertFromString((ITypeDescriptorContext)item, text));
        }

        [Fact]
        public void EditsTheClassAndViewSettingsInThePropertyGrid() {
            editor.SelectView("Project_ListView");
            Assert.IsType<ViewSelectionWrapper>(window.Grid.SelectedObject);
            SetInGrid("View", "Caption", "All Projects");
            SetInGrid("Class", "DefaultDetailView", "Project_ListView");
            SetInGrid("View", "TopReturnedObjects", "50");
            IModelListView view = (IModelListView)host.Model.Views["Project_ListView"];
            Assert.Equal("All Projects", view.Caption);
            Assert.Equal(50, view.TopReturnedObjects);
            Assert.Null(view.ModelClass.DefaultDetailView);
            SetInGrid("Class", "DefaultDetailView", "Project_DetailView");
            Assert.Same(host.Model.Views["Project_DetailView"], view.ModelClass.DefaultDetailView);
            TypeDescriptor.GetProperties(window.Grid.SelectedObject)["Name"].SetValue(window.Grid.SelectedObject, "Project_Grid");
            Assert.Equal(new[] { "Project_DetailView", "Project_Grid" }, editor.GetViewNames());
            Assert.Equal("Project_Grid", editor.GetSelectedView());
        }

        static string Layout(IModelNode node) {
            var list = node as System.Collections.Generic.IEnumerable<IModelViewLayoutElement>;
            string id = ((ModelNode)node).Id;
            return list == null ? id : (node is IModelViewLayout ? "" : id) + "(" + string.Join(",", list.Select(Layout)) + ")";
        }

        [Fact]
        public void DesignsTheDetailViewLayoutAndSavesItToTheModel() {
            IModelDetailView view = (IModelDetailView)host.Model.Views["Project_DetailView"];
            Assert.Equal("(Main(Name,Code))", Layout(view.Layout));
            editor.DragDrop(DragDropLocation.CurrentView, "Code", DragDropLocation.CurrentView, PointLocation.Left, "Name");
            Assert.Equal("(Main(Group1(Code,Name)))", Layout(view.Layout));
            editor.DragDrop(DragDropLocation.CurrentView, "Name", DragDropLocation.Properties, PointLocation.LeftCenter, "Code");
            Assert.Equal("(Main(Group1(Code)))", Layout(view.Layout));
            Assert.Equal(new[] { "Code" }, editor.GetViewItemNames());
            var designer = (IDetailViewDesignerTestable)editor.GetSelectedViewDesigner();
            designer.GetLayoutItem("Name").RestoreFromCustomization();
            Assert.Equal("(Main(Group1(Code)),Name)", Layout(view.Layout));
            Rectangle bounds = designer.GetLayoutItem("Name").Bounds;
            designer.ProcessMouseDown(new MouseEventArgs(MouseButtons.Left, 1, bounds.Left + 4, bounds.Top + bounds.Height / 2, 0));
            Assert.Equal("Name", editor.GetSelectedViewItem());
            Assert.Equal("Name", ((DetailViewItemSelectionWrapper)window.Grid.SelectedObject).PropertyName);
            editor.SelectProperty("Code");
            Assert.Equal("Code", editor.GetSelectedViewItem());
            editor.ResetView();
            Assert.Equal("(Main(Name,Code))", Layout(view.Layout));
            Assert.Equal(new[] { "Name", "Code" }, editor.GetViewItemNames());
        }

        [Fact]
        public void SelectingAPropertyTheViewLacksAddsNothingToTheView() {
            window.Panel.ObjectModel.CreateProperty("Budget", typeof(decimal));
            editor.SelectProperty("Budget");
            Assert.Equal("Budget", editor.GetSelectedProperty());
            Assert.Null(editor.GetSelectedViewItem());
            Assert.Equal(new[] { "Name", "Code" }, ((IModelDetailView)host.Model.Views["Project_DetailView"]).Items.Select(i => i.Id));
        }

        [Fact]
        public void GoesToSourceToTheModelEditorAndToTheAssociatedClassEditor() {
            editor.SelectProperty("Code");
            ToolbarItem("Go To", "Source").PerformClick();
            Assert.Equal(Path.Combine(folder, "Project.bo.designer.cs"), host.SourceFile);
            Assert.Contains("public string Code", File.ReadAllLines(host.SourceFile)[host.SourceLine - 1]);
            editor.SelectView("Project_ListView");
            ToolbarItem("Go To", "Model Editor").PerformClick();
            Assert.Same(host.Model.Views["Project_ListView"], host.ModelEditorNode);
            window.Panel.ObjectModel.CreateAssociation("Tasks", host.Folder.Model("Task"), "Project", AssociationType.OneToMany);
            editor.SelectProperty("Tasks");
            ToolbarItem("Go To", "Business Object Designer").PerformClick();
            EditorWindow taskEditor = host.Editors.Last();
            Assert.Equal("Task", taskEditor.Panel.ObjectModel.Name);
            Assert.Equal("Project", taskEditor.Testable.GetSelectedProperty());
        }
    }
}
