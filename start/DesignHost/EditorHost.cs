// Visual Studio's part for the business object editor (DevExpress.ExpressApp.Design.BusinessObjectEditor): makes the application model of the folder's
// business classes (Vallera.Model's node classes, with the detail and list view it makes per class), serves the editor manager and
// the UI service, and shows a class's editor in a window with a property grid for the editor's selection.
// Going to source shows the class's file at the declaration; going to the model editor shows the node.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Design.BusinessObjectEditorUI;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace DesignHost {
    public class EditorHost : IEditorManager {
        public EditorHost(FolderMode folder) {
            Folder = folder;
            ObjectModel[] classes = folder.Models.Where(m => folder.Manager.IsEntityType(m) && m.IsClass).ToArray();
            Model = ModelApplicationCreator.CreateApplicationModel(typeof(Test.Win.Module.ModelAssembly.ModelApplication).Assembly, classes);
            foreach (ObjectModel objectModel in classes) {
                Model.BOModel[objectModel.FullName].SetValue("TypeInfo", XafTypesInfo.Instance.FindTypeInfo(objectModel));
            }
            ((ModelNode)Model).AcceptChanges();
            folder.Solution.Services.AddService(typeof(IEditorManager), this);
            folder.Solution.Services.AddService(typeof(IUIService), new UIService());
        }
        public FolderMode Folder { get; private set; }
        public IModelApplication Model { get; private set; }
        public List<EditorWindow> Editors { get; } = new List<EditorWindow>();
        // The last source shown by GoToSource: the file and the line of the declaration.
        public string SourceFile { get; private set; }
        public int SourceLine { get; private set; }
        public IModelNode ModelEditorNode { get; private set; }

        // The class's editor window, made once per class and brought to the front.
        public EditorWindow Open(ObjectModel objectModel) {
            EditorWindow window = Editors.FirstOrDefault(w => w.Panel.ObjectModel == objectModel);
            if (window == null) {
                window = new EditorWindow(this, objectModel);
                window.FormClosed += delegate { Editors.Remove(window); };
                Editors.Add(window);
            }
            window.Show();
            window.Activate();
            return window;
        }
        public void GoToBusinessObjectEditor(PropertyInfo propertyInfo) {
            ObjectModel objectModel = propertyInfo.DeclaringType as ObjectModel;
            if (objectModel != null) {
                EditorWindow window = Open(objectModel);
                ObjectModelBox box = window.Panel.ObjectModelBox;
                for (int i = 0; i < box.ItemCount; i++)
                    if (((PropertyInfo)box.Items[i]).Name == propertyInfo.Name) box.SelectedIndex = i;
            }
        }
        public void GoToModelEditor(IModelNode modelNode) {
            ModelEditorNode = modelNode;
            Form form = new Form { Text = "Model Editor - " + NodePath(modelNode), Size = new Size(400, 500) };
            form.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = modelNode });
            form.Show();
        }
        static string NodePath(IModelNode node) {
            return node.Parent == null ? "Application" : NodePath(node.Parent) + "/" + ((ModelNode)node).Id;
        }
        public void GoToSource(Type type) {
            ShowSource(type, type.Name);
        }
        public void GoToSource(PropertyInfo propertyInfo) {
            ShowSource(propertyInfo.DeclaringType, propertyInfo.Name);
        }
        // The file's text with the first line that declares the name selected.
        void ShowSource(Type type, string name) {
            SourceFile = Folder.Manager.FindTypeSourceFileName(type);
            if (SourceFile == null) return;
            string[] lines = System.IO.File.ReadAllLines(SourceFile);
            var declaration = new System.Text.RegularExpressions.Regex(@"\b(class|interface|enum)\s+" + name + @"\b|\s" + name + @"\s*(\{|$)");
            SourceLine = Array.FindIndex(lines, l => declaration.IsMatch(l)) + 1;
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Text = string.Join(Environment.NewLine, lines) };
            Form form = new Form { Text = SourceFile, Size = new Size(600, 500) };
            form.Controls.Add(text);
            form.Show();
            if (SourceLine > 0) {
                text.SelectionStart = text.GetFirstCharIndexFromLine(SourceLine - 1);
                text.SelectionLength = lines[SourceLine - 1].Length;
                text.ScrollToCaret();
            }
        }

        // The error display the designers ask for: a message box.
        class UIService : IUIService {
            public System.Collections.IDictionary Styles { get { return new System.Collections.Hashtable(); } }
            public void ShowError(Exception ex) { ShowError(ex, ex.Message); }
            public void ShowError(string message) { MessageBox.Show(message, "Business Object Editor", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            public void ShowError(Exception ex, string message) { ShowError(message); }
            public void ShowMessage(string message) { MessageBox.Show(message); }
            public void ShowMessage(string message, string caption) { MessageBox.Show(message, caption); }
            public DialogResult ShowMessage(string message, string caption, MessageBoxButtons buttons) { return MessageBox.Show(message, caption, buttons); }
            public bool CanShowComponentEditor(object component) { return false; }
            public IWin32Window GetDialogOwnerWindow() { return null; }
            public void SetUIDirty() { }
            public bool ShowComponentEditor(object component, IWin32Window parent) { throw new NotSupportedException(); }
            public DialogResult ShowDialog(Form form) { return form.ShowDialog(); }
            public bool ShowToolWindow(Guid toolWindow) { throw new NotSupportedException(); }
        }
    }

    // A class's editor: the editor panel beside a property grid that shows what is selected in it. Ctrl+S and
    // closing the window write the class to its file.
    public class EditorWindow : Form {
        public EditorWindow(EditorHost host, ObjectModel objectModel) {
            Text = objectModel.Name + " - Business Object Editor";
            Size = new Size(900, 600);
            Panel = new EditorPanel(host.Folder.Solution.Services) { Dock = DockStyle.Fill };
            Panel.ObjectModel = objectModel;
            Panel.ModelApplication = host.Model;
            Grid = new PropertyGrid { Dock = DockStyle.Right, Width = 300 };
            Panel.SelectionChanged += delegate(object sender, ObjectEventArgs e) { Grid.SelectedObject = e.SelectedObject; };
            Controls.Add(Panel);
            Controls.Add(Grid);
            File = new BusinessObjectModelFile(host.Folder.Manager.FindTypeSourceFileName(objectModel), Panel, host.Folder.Manager);
            Testable = new BusinessEditorTestableWrapper(Panel, File);
            KeyPreview = true;
            KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyData == (Keys.Control | Keys.S)) File.Save(); };
            FormClosing += delegate { if (File.IsDirty) File.Save(); };
        }
        public EditorPanel Panel { get; private set; }
        public PropertyGrid Grid { get; private set; }
        public BusinessObjectModelFile File { get; private set; }
        public BusinessEditorTestableWrapper Testable { get; private set; }
    }
}
