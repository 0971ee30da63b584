/*
 * A Windows Forms control for editing one business class. The left pane holds a property box with
 * a toolbar for adding, removing and navigating. The right pane holds a tab control with one
 * designer page for each detail or list view in the application model that is bound to that class.
 * Setting ModelApplication runs UpdateViews, which creates, refreshes or drops tab pages and keeps
 * the map from designer control to designer in step with them. View commands edit the model,
 * rebuild the tabs, reselect a page and raise ModelChanged; selections from the tabs or the
 * designers go out through SelectionChanged. ObjectModel should be set before ModelApplication,
 * because the rebuild compares each view's class with ModelClass, which is looked up by
 * ObjectModel.FullName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Design.BusinessObjectEditorUI.Resources;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.ExpressApp.Editors;
namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI
{
    [ToolboxItem(true)]
    public class EditorPanel : UserControl
    {
        public const String DebugInfoCaption = "Debug Info";
        private IModelApplication modelApplication;
        private RichTextBox richTextBoxCtrl;
        private XtraTabControl tabControl;
        private ObjectModelBox objectModelBox;
        /// <summary>
        /// Keyed by each designer's root control, which is the first control on its tab page, so a
        /// selected page can be mapped back to its designer. When a designer recreates its control,
        /// the entry has to be moved to the new key.
        /// </summary>
        private Dictionary<Object, ObjectViewDesigner> viewDesigners = new Dictionary<Object, ObjectViewDesigner>();
        /// <summary>
        /// The object last passed to OnSelectionChanged. Go To &gt; Model Editor reads it, and when
        /// it implements INotifyModelChanged this panel is subscribed to its ModelChanged event.
        /// </summary>
        private Object selection;
        private DXPopupMenu viewTabPageContextMenu;
        private DXPopupMenu tabPageContextMenu;
        private BarButtonItem addButtonItem;
        private BarButtonItem removeButtonItem;
        private BarButtonItem addPersistentPropertyButtonItem;
        private BarButtonItem addAssociationButtonItem;
        private BarManager barManager;
        private BarLinkContainerItem viewsOperationsBarItem;
        private BarLinkContainerItem goToBarItem;
        private BarButtonItem goToSourceBarButtonItem;
        private BarButtonItem goToBOEditorBarButtonItem;
        private BarButtonItem goToModelEditorBarButtonItem;
        private IServiceProvider serviceProvider;
        private IDynamicTypesManager dynamicTypesManager;
        private IEditorManager editorManager;
        /// <summary>
        /// Raised while UpdateViews runs. While it is above zero, ProcessViewSelection publishes
        /// nothing, so page switches caused by adding or removing tabs are not reported as user
        /// selections. Because it is a counter, each call undoes only its own increment.
        /// </summary>
        private Int32 updateViewsIndicator;
        private IContainer components;
        private SplitContainer splitContainer1;
        private Panel ViewDesignPanel;
        private bool IsUpdatingViews()
        {
            return updateViewsIndicator > 0;
        }
        /// <summary>
        /// Order matters. InitializeComponent creates the split container and ViewDesignPanel that
        /// the tab control docks into. CreateBar must follow CreateObjectModelBox, because its
        /// final UpdateBarItems call reads ObjectModelBox.SelectedProperty. A provider that lacks
        /// either service leaves the matching field null.
        /// </summary>
        public EditorPanel(IServiceProvider serviceProvider)
        {
            this.serviceProvider = serviceProvider;
            dynamicTypesManager = (IDynamicTypesManager)serviceProvider.GetService(typeof(IDynamicTypesManager));
            editorManager = (IEditorManager)serviceProvider.GetService(typeof(IEditorManager));
            InitializeComponent();
            CreateTabControl();
            CreateTextBoxCtrl();
            // Panel1 is emptied before the property box is added; CreateBar later makes the same
            // panel the host of the bar manager.
            splitContainer1.Panel1.Controls.Clear();
            CreateObjectModelBox();
            CreateBar();
        }
        protected void OnModelChanged()
        {
            if (ModelChanged != null)
            {
                ModelChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Linear search by page Name, which CreateObjectView sets to the view Id; returns null
        /// when no page matches.
        /// </summary>
        private XtraTabPage FindTabPage(String name)
        {
            foreach (XtraTabPage page in tabControl.TabPages)
            {
                if (page.Name == name)
                {
                    return page;
                }
            }
            return null;
        }
        /// <summary>
        /// The tabs are rebuilt first so that the page for viewId exists before it is selected.
        /// Selecting it raises SelectedPageChanged, which activates its designer and publishes the
        /// view as the selection.
        /// </summary>
        private void UpdateView(String viewId)
        {
            UpdateViews();
            tabControl.SelectedTabPage = FindTabPage(viewId);
            OnModelChanged();
        }
        /// <summary>
        /// The Id ModelNodeIdHelper derives for the class type is made unique by GetUniqueViewName.
        /// The new node is bound to ModelClass so that UpdateViews gives it a page in this panel.
        /// </summary>
        public void AddDetailView()
        {
            String newViewName = GetUniqueViewName(ModelNodeIdHelper.GetDetailViewId(ModelClass.TypeInfo.Type));
            IModelObjectView result = ModelApplication.Views.AddNode<IModelDetailView>(newViewName);
            result.ModelClass = ModelClass;
            UpdateView(result.Id);
        }
        public void AddListView()
        {
            String newViewName = GetUniqueViewName(ModelNodeIdHelper.GetListViewId(ModelClass.TypeInfo.Type));
            IModelObjectView result = ModelApplication.Views.AddNode<IModelListView>(newViewName);
            result.ModelClass = ModelClass;
            UpdateView(result.Id);
        }
        /// <summary>
        /// CurrentView.Id is read to build the prompt, so a view page must be selected. Nothing
        /// changes unless the answer is Yes.
        /// </summary>
        public void ResetView()
        {
            if (MessageBox.Show(String.Format(Resources.Resources.ResetViewConfirmation, CurrentView.Id),
                    Resources.Resources.BusinessObjectEditor, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ResetViewCore();
            }
        }
        /// <summary>
        /// Undo discards the changes made to the view node. ModelClass is then assigned again so
        /// the view still matches this class in UpdateViews' filter and keeps its page.
        /// </summary>
        internal void ResetViewCore()
        {
            ((ModelNode)CurrentView).Undo();
            if (CurrentView is IModelObjectView)
            {
                ((IModelObjectView)CurrentView).ModelClass = ModelClass;
            }
            UpdateView(CurrentView.Id);
            OnModelChanged();
        }
        /// <summary>
        /// The view is found by the selected page's Name. If no view matches, or the answer is No,
        /// nothing is removed.
        /// </summary>
        public void RemoveView()
        {
            IModelView view = ModelApplication.Views[tabControl.SelectedTabPage.Name];
            if (view != null &&
                    MessageBox.Show(String.Format(Resources.Resources.RemoveViewConfirmation, view.Id),
                    Resources.Resources.BusinessObjectEditor, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                RemoveViewCore();
            }
        }
        /// <summary>
        /// Repeats the lookup by the selected page's Name, so it acts on whatever page is selected
        /// when it is called. After Remove, UpdateViews no longer finds the view and drops its page
        /// and designer.
        /// </summary>
        internal void RemoveViewCore()
        {
            IModelView view = ModelApplication.Views[tabControl.SelectedTabPage.Name];
            if (view != null)
            {
                view.Remove();
                UpdateViews();
                OnModelChanged();
            }
        }
        /// <summary>
        /// The clone is named from the source Id, for example "Contact_ListView" becomes
        /// "Contact_ListView_Cloned", or "Contact_ListView_Cloned1" if that Id is taken. It is
        /// added under the same parent node, and its page is then selected.
        /// </summary>
        public void CloneView()
        {
            IModelView selectedView = ModelApplication.Views[tabControl.SelectedTabPage.Name];
            if (selectedView != null)
            {
                String clonedViewName = GetUniqueViewName(selectedView.Id + "_Cloned");
                ModelNode createdClone = ModelEditorHelper.AddCloneNode((ModelNode)selectedView.Parent, (ModelNode)selectedView, clonedViewName);
                UpdateView(createdClone.Id);
            }
        }
        /// <summary>
        /// GenerateContent fills the selected view node. UpdateView then refreshes its designer,
        /// reselects its page and raises ModelChanged.
        /// </summary>
        public void GenerateView()
        {
            IModelView selectedView = ModelApplication.Views[tabControl.SelectedTabPage.Name];
            if (selectedView != null)
            {
                ModelEditorHelper.GenerateContent((ModelNode)selectedView);
                UpdateView(selectedView.Id);
            }
        }
        /// <summary>
        /// The prompt names the object model. On Yes, Undo is applied to the whole Views node of
        /// the application model, not only to the views of this class.
        /// </summary>
        public void ResetViewsModel()
        {
            if (MessageBox.Show(String.Format(Resources.Resources.ResetViewsConfirmation, ObjectModel.Name),
                        Resources.Resources.BusinessObjectEditor, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ResetViewsModelCore();
            }
        }
        internal void ResetViewsModelCore()
        {
            ((ModelNode)ModelApplication.Views).Undo();
            UpdateViews();
            OnModelChanged();
        }
        /// <summary>
        /// Two menus are built. viewTabPageContextMenu has the full set of commands for when a view
        /// page is selected; tabPageContextMenu has only the add and reset-all commands.
        /// GetViewsContextMenu picks between them, and FillBarItems copies the chosen menu into the
        /// toolbar's Views dropdown.
        /// </summary>
        private void CreateTabControl()
        {
            tabControl = new XtraTabControl();
            //
            // viewTabPageContextMenu
            //
            viewTabPageContextMenu = new DXPopupMenu();
            viewTabPageContextMenu.Items.Add(new DXMenuItem("Add Detail View",
                                new EventHandler(delegate (object obj, EventArgs args) { AddDetailView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.AddDetailView_16x16.png")));
            viewTabPageContextMenu.Items.Add(new DXMenuItem("Add List View",
                                new EventHandler(delegate (object obj, EventArgs args) { AddListView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.AddListView_16x16.png")));
            viewTabPageContextMenu.Items.Add(new DXMenuItem("Reset Views",
                                new EventHandler(delegate (object obj, EventArgs args) { ResetViewsModel(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.ResetViews_16x16.png")));
            // BeginGroup separates the per-view commands from the add and reset group, and
            // FillBarItems carries the separator over to the toolbar links.
            viewTabPageContextMenu.Items.Add(new DXMenuItem("Generate View Content",
                                new EventHandler(delegate (object obj, EventArgs args) { GenerateView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.GenerateContent_16x16.png")) { BeginGroup = true });
            viewTabPageContextMenu.Items.Add(new DXMenuItem("Clone View",
                                new EventHandler(delegate (object obj, EventArgs args) { CloneView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.CloneView_16x16.png")));
            viewTabPageContextMenu.Items.Add(new DXMenuItem("Reset View",
                                new EventHandler(delegate (object obj, EventArgs args) { ResetView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.ResetView_16x16.png")));
            viewTabPageContextMenu.Items.Add(new DXMenuItem("Remove View",
                                new EventHandler(delegate (object obj, EventArgs args) { RemoveView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.RemoveView_16x16.png")));
            //
            // tabPageContextMenu
            //
            tabPageContextMenu = new DXPopupMenu();
            tabPageContextMenu.Items.Add(new DXMenuItem("Add Detail View",
                                new EventHandler(delegate (object obj, EventArgs args) { AddDetailView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.AddDetailView_16x16.png")));
            tabPageContextMenu.Items.Add(new DXMenuItem("Add List View",
                                new EventHandler(delegate (object obj, EventArgs args) { AddListView(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.AddListView_16x16.png")));
            tabPageContextMenu.Items.Add(new DXMenuItem("Reset Views",
                                new EventHandler(delegate (object obj, EventArgs args) { ResetViewsModel(); }),
                                ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.ResetViews_16x16.png")));

            tabControl.Dock = DockStyle.Fill;
            tabControl.Name = "TabControl";
            tabControl.HeaderLocation = TabHeaderLocation.Bottom;
            tabControl.HeaderOrientation = TabOrientation.Vertical;
            tabControl.MultiLine = DevExpress.Utils.DefaultBoolean.False;
            // MouseClick is routed to tabControl_MouseDown, which republishes the selection and
            // opens the context menu on a right click.
            tabControl.MouseClick += new MouseEventHandler(tabControl_MouseDown);
            tabControl.SelectedPageChanged += new TabPageChangedEventHandler(tabControl_SelectedPageChanged);
            ViewDesignPanel.Controls.Add(tabControl);
        }
        /// <summary>
        /// The full menu applies when a view page is selected. With no page selected, or no
        /// ModelApplication (CurrentView is then null), only the add and reset-all commands are
        /// offered.
        /// </summary>
        private DXPopupMenu GetViewsContextMenu()
        {
            return CurrentView != null ? viewTabPageContextMenu : tabPageContextMenu;
        }
        /// <summary>
        /// Creates one bar button for each menu item and stores the menu item in Tag, so a bar
        /// click replays the menu item's own click handler through GenerateClickEvent. Each command
        /// is therefore defined only once, in the menu. Caption, image and BeginGroup are copied
        /// over.
        /// </summary>
        private void FillBarItems(BarLinkContainerItem barLinkContainerItem, DXPopupMenu contextMenu)
        {
            foreach (DXMenuItem item in contextMenu.Items)
            {
                BarButtonItem barItem = new BarButtonItem(barManager, item.Caption);
                barItem.Tag = item;
                barItem.Glyph = item.Image;
                barItem.ItemClick += (sender, e) => ((DXMenuItem)e.Item.Tag).GenerateClickEvent();
                barLinkContainerItem.AddItem(barItem).BeginGroup = item.BeginGroup;
            }
        }
        /// <summary>
        /// ProcessViewSelection runs for any mouse button, so clicking the tab control republishes
        /// the current view even when the page does not change. A right click then shows the menu
        /// chosen by GetViewsContextMenu at the click point.
        /// </summary>
        private void tabControl_MouseDown(Object sender, MouseEventArgs e)
        {
            ProcessViewSelection();
            if (e.Button == MouseButtons.Right)
            {
                GetViewsContextMenu().Show(barManager, tabControl, e.Location);
            }
        }
        /// <summary>
        /// Returns the Id unchanged if it is free. Otherwise it appends the smallest free number
        /// from 1 up, with no separator: if "X" and "X1" are taken, the result is "X2".
        /// </summary>
        private String GetUniqueViewName(String defaultViewId)
        {
            if (ModelApplication.Views[defaultViewId] == null)
            {
                return defaultViewId;
            }
            Int32 copyNumber = 1;
            while (ModelApplication.Views[defaultViewId + copyNumber] != null)
            {
                ++copyNumber;
            }
            return defaultViewId + copyNumber;
        }
        /// <summary>
        /// The page's designer is activated first, then the view is published as the selection. The
        /// Views toolbar is refilled last, because which menu it copies depends on whether
        /// CurrentView is now set.
        /// </summary>
        private void tabControl_SelectedPageChanged(Object sender, TabPageChangedEventArgs e)
        {
            UpdateCurrentViewDesigner();
            ProcessViewSelection();
            UpdateBarItems();
        }
        /// <summary>
        /// Wraps the current view in a ViewSelectionWrapper and publishes it. When the wrapper
        /// raises PropertyChanged, the page whose Name equals the wrapper's Name is selected.
        /// Nothing happens during UpdateViews or when no view page is selected.
        /// </summary>
        private void ProcessViewSelection()
        {
            if (!IsUpdatingViews())
            {
                if (CurrentView != null)
                {
                    ViewSelectionWrapper viewObject = new ViewSelectionWrapper(ObjectModel, CurrentView);
                    viewObject.PropertyChanged += new PropertyChangedEventHandler(delegate (object wrapperSender, PropertyChangedEventArgs args)
                    {
                        tabControl.SelectedTabPage = FindTabPage(viewObject.Name);
                    });
                    OnSelectionChanged(viewObject);
                }
            }
        }
        /// <summary>
        /// Returns false only when no designer exists for the view type, and UpdateViews then
        /// leaves the view out of the kept list. A new page is named with the view Id and holds the
        /// designer's control as its first control; that control is the key in viewDesigners. For
        /// an existing page, the designer updates itself. If it recreates its control, the old key
        /// is removed and the new control is mapped, so the map stays keyed by the control actually
        /// on the page.
        /// </summary>
        private bool CreateObjectView(IModelObjectView modelObjectView)
        {
            XtraTabPage tabPage = FindTabPage(modelObjectView.Id);
            if (tabPage == null)
            {
                ObjectViewDesigner viewDesigner = CreateObjectViewDesigner(modelObjectView);
                if (viewDesigner == null)
                {
                    return false;
                }
                tabPage = tabControl.TabPages.Add(modelObjectView.Id);
                tabPage.Name = modelObjectView.Id;
                tabPage.Controls.Add(viewDesigner.Control);
                viewDesigners[viewDesigner.Control] = viewDesigner;
                viewDesigner.ModelChanged += new EventHandler(objectViewDesigner_ModelChanged);
                viewDesigner.SelectionChanged += new EventHandler<ObjectEventArgs>(objectViewDesigner_SelectionChanged);
            }
            else
            {
                // The page's first control is the designer control registered when the page was
                // created.
                ObjectViewDesigner od = viewDesigners[tabPage.Controls[0]];
                if (od.RecreateControlOnUpdate)
                {
                    viewDesigners.Remove(tabPage.Controls[0]);
                    tabPage.Controls.Clear();
                    od.UpdateViewDesignerControl(modelObjectView);
                    tabPage.Controls.Add(od.Control);
                    viewDesigners[od.Control] = od;
                }
                else
                {
                    od.UpdateViewDesignerControl(modelObjectView);
                }
            }
            return true;
        }
        /// <summary>
        /// Passes a designer's selection on to this panel's subscribers and moves the model-change
        /// subscription to the new selection.
        /// </summary>
        private void objectViewDesigner_SelectionChanged(Object sender, ObjectEventArgs e)
        {
            OnSelectionChanged(e.SelectedObject);
        }
        private void objectViewDesigner_ModelChanged(Object sender, EventArgs e)
        {
            OnModelChanged();
        }
        /// <summary>
        /// Detail views get a DetailViewDesigner and list views a ListViewDesigner. Any other
        /// object view gets null, which CreateObjectView treats as having no page.
        /// </summary>
        private ObjectViewDesigner CreateObjectViewDesigner(IModelObjectView modelObjectView)
        {
            if (modelObjectView is IModelDetailView)
            {
                return new DetailViewDesigner((IModelDetailView)modelObjectView, serviceProvider);
            }
            if (modelObjectView is IModelListView)
            {
                return new ListViewDesigner((IModelListView)modelObjectView, serviceProvider);
            }
            return null;
        }
        /// <summary>
        /// The box is exposed only through RichTextBoxControl; this method does not place it on the
        /// panel.
        /// </summary>
        private void CreateTextBoxCtrl()
        {
            richTextBoxCtrl = new RichTextBox();
            //
            // richTextBoxCtrl
            //
            richTextBoxCtrl.Dock = DockStyle.Fill;
            richTextBoxCtrl.Location = new Point(0, 0);
            richTextBoxCtrl.Name = "richTextBoxCtrl";
            richTextBoxCtrl.Size = new Size(470, 66);
            richTextBoxCtrl.TabIndex = 0;
            richTextBoxCtrl.Text = "";
        }
        /// <summary>
        /// Builds a bar manager hosted on Panel1 with one fixed top bar of four links: Add (with a
        /// Property and Association dropdown), Remove, Views operations and Go To. Customization,
        /// moving and closing are turned off. BeginInit and EndInit bracket the setup, and
        /// UpdateBarItems runs before EndInit to set the first enabled states and fill the Views
        /// dropdown.
        /// </summary>
        private void CreateBar()
        {
            addButtonItem = new BarButtonItem();
            removeButtonItem = new BarLargeButtonItem();
            viewsOperationsBarItem = new BarLinkContainerItem();
            goToBarItem = new BarLinkContainerItem();
            BarDockControl _barDockControlTop = new BarDockControl();
            BarDockControl _barDockControlBottom = new BarDockControl();
            BarDockControl _barDockControlLeft = new BarDockControl();
            BarDockControl _barDockControlRight = new BarDockControl();
            // Constructing it with the components container adds it to that container, so
            // components.Dispose in Dispose also disposes the bar manager.
            this.barManager = new BarManager(this.components);
            ((ISupportInitialize)(this.barManager)).BeginInit();
            this.barManager.AllowCustomization = false;
            this.barManager.AllowShowToolbarsPopup = false;
            this.barManager.AllowMoveBarOnToolbar = false;
            this.barManager.AllowQuickCustomization = false;
            this.barManager.Form = splitContainer1.Panel1;
            this.barManager.DockControls.Add(_barDockControlTop);
            this.barManager.DockControls.Add(_barDockControlBottom);
            this.barManager.DockControls.Add(_barDockControlLeft);
            this.barManager.DockControls.Add(_barDockControlRight);
            this.barManager.Items.AddRange(new BarItem[] { addButtonItem, removeButtonItem, viewsOperationsBarItem, goToBarItem });
            Bar bar = new Bar(barManager, "Main") {
                DockStyle = BarDockStyle.Top,
                OptionsBar = { AllowDelete = false, AllowQuickCustomization = false, DisableCustomization = true, DisableClose = true, UseWholeRow = true, DrawDragBorder = false }
            };
            // The true flag starts a new group before the Views link, separating the view commands
            // from the property buttons.
            bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(addButtonItem),
                        new LinkPersistInfo(removeButtonItem),
                        new LinkPersistInfo(viewsOperationsBarItem, true), new LinkPersistInfo(goToBarItem) } );
            //
            // addPersistentPropertyButtonItem
            //
            addPersistentPropertyButtonItem = new BarButtonItem(barManager, "Property");
            addPersistentPropertyButtonItem.ItemClick += new ItemClickEventHandler(addPropertyBarItem_ItemClick);
            addPersistentPropertyButtonItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.AddProperty_16x16.png");
            addPersistentPropertyButtonItem.ItemShortcut = new BarShortcut(Keys.Insert);
            //
            // addAssociationButtonItem
            //
            addAssociationButtonItem = new BarButtonItem(barManager, "Association");
            addAssociationButtonItem.ItemClick += new ItemClickEventHandler(addAssociationBarItem_ItemClick);
            addAssociationButtonItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.AddAssociation_16x16.png");
            addAssociationButtonItem.ItemShortcut = new BarShortcut(Keys.A);
            //
            // addButtonItem
            //
            addButtonItem.Name = "AddProperty";
            addButtonItem.Caption = String.Empty;
            addButtonItem.Hint = "Add Property";
            addButtonItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.AddProperty_32x32.png");
            addButtonItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            PopupMenu addPropertyButtonMenu = new PopupMenu(this.barManager);
            addPropertyButtonMenu.ItemLinks.AddRange(new BarItem[] { addPersistentPropertyButtonItem, addAssociationButtonItem });
            addButtonItem.DropDownControl = addPropertyButtonMenu;
            // With the DropDown style and ActAsDropDown off, clicking the main part of the button
            // raises ItemClick, and the arrow opens the Property and Association menu.
            addButtonItem.ButtonStyle = BarButtonStyle.DropDown;
            addButtonItem.ActAsDropDown = false;
            addButtonItem.ItemClick += new ItemClickEventHandler(addButtonItem_ItemClick);
            //
            // removeButtonItem
            //
            removeButtonItem.Name = "RemoveProperty";
            removeButtonItem.Caption = String.Empty;
            removeButtonItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.RemoveProperty_32x32.png");
            removeButtonItem.ItemClick += new ItemClickEventHandler(removeButtonItem_ItemClick);
            removeButtonItem.ItemShortcut = new BarShortcut(Keys.Delete);
            // The hint is built from the shortcut, giving text such as "Remove Property (Delete)".
            removeButtonItem.Hint = String.Format("Remove Property ({0})", removeButtonItem.ItemShortcut.Key);
            //
            // viewsOperationsBarItem
            //
            viewsOperationsBarItem.Name = "Views";
            viewsOperationsBarItem.Caption = String.Empty;
            viewsOperationsBarItem.Hint = "Views Operations";
            viewsOperationsBarItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.ViewOperations_32x32.png");
            viewsOperationsBarItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            // This first fill is replaced each time UpdateBarItems runs.
            FillBarItems(viewsOperationsBarItem, GetViewsContextMenu());
            //
            // goToBarItem
            //
            goToBarItem.Name = "GoTo";
            goToBarItem.Caption = String.Empty;
            goToBarItem.Hint = "Go To";
            goToBarItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.GoTo_32x32.png");
            goToBarItem.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            //
            // goToSourceBarButtonItem
            //
            goToSourceBarButtonItem = new BarButtonItem(barManager, "Source");
            goToSourceBarButtonItem.ItemClick += new ItemClickEventHandler(goToSourceBarButtonItem_ItemClick);
            goToSourceBarButtonItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.GoToSource_16x16.png");
            //
            // goToBOEditorBarButtonItem
            //
            goToBOEditorBarButtonItem = new BarButtonItem(barManager, "Business Object Designer");
            goToBOEditorBarButtonItem.ItemClick += new ItemClickEventHandler(goToBOEditorBarButtonItem_ItemClick);
            goToBOEditorBarButtonItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.GoToBOEditor_16x16.png");
            //
            // goToModelEditorBarButtonItem
            //
            goToModelEditorBarButtonItem = new BarButtonItem(barManager, "Model Editor");
            goToModelEditorBarButtonItem.ItemClick += new ItemClickEventHandler(goToModelEditorBarButtonItem_ItemClick);
            goToModelEditorBarButtonItem.Glyph = ImageLoader.Instance.LoadFromResource(GetType().Assembly, "Images.GoToModelEditor_16x16.png");

            goToBarItem.ItemLinks.AddRange(new BarButtonItem[] { goToSourceBarButtonItem,
                goToModelEditorBarButtonItem, goToBOEditorBarButtonItem } );

            // Sets the initial enabled states, which depend on the property box created earlier in
            // the constructor.
            UpdateBarItems();

            ((ISupportInitialize)(this.barManager)).EndInit();
        }
        /// <summary>
        /// The main Add button acts exactly like its Property entry.
        /// </summary>
        private void addButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            addPersistentPropertyButtonItem.PerformClick();
        }
        /// <summary>
        /// Only a selection that exposes a model node through IModelNodeContainer can be opened;
        /// any other selection, or none, does nothing.
        /// </summary>
        private void goToModelEditorBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (selection != null && (selection is IModelNodeContainer))
            {
                IModelNode selectedNode = ((IModelNodeContainer)selection).ModelNode;
                editorManager.GoToModelEditor(selectedNode);
            }
        }
        /// <summary>
        /// A property declared on another type opens that type's editor at the property. A property
        /// declared on this class navigates to its associated property when the code provider finds
        /// one; otherwise nothing happens.
        /// </summary>
        private void goToBOEditorBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ObjectModelBox.SelectedProperty != null)
            {
                if (ObjectModelBox.SelectedProperty.DeclaringType.FullName != ObjectModel.FullName)
                {
                    editorManager.GoToBusinessObjectEditor(ObjectModelBox.SelectedProperty);
                }
                else
                {
                    PropertyInfo pi = ObjectModel.CodeProvider.GetAssociatedProperty(ObjectModelBox.SelectedProperty);
                    if (pi != null)
                    {
                        editorManager.GoToBusinessObjectEditor(pi);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the source of the selected property, or of the whole class when no property is
        /// selected.
        /// </summary>
        private void goToSourceBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ObjectModelBox.SelectedProperty != null)
            {
                editorManager.GoToSource(ObjectModelBox.SelectedProperty);
            }
            else
            {
                editorManager.GoToSource(ObjectModel);
            }
        }
        /// <summary>
        /// Recomputes the toolbar from the selected property and the current view. Remove is
        /// enabled only for a property declared by this class itself. The Business Object Designer
        /// entry is enabled when the property has a code provider and is either declared on another
        /// type or has an associated property, the same cases goToBOEditorBarButtonItem_ItemClick
        /// acts on.
        /// </summary>
        private void UpdateBarItems()
        {
            if (removeButtonItem != null)
            {
                removeButtonItem.Enabled = ObjectModelBox != null && ObjectModelBox.SelectedProperty != null &&
                ObjectModelBox.SelectedProperty.DeclaringType.FullName == ObjectModel.FullName;
            }
            if (viewsOperationsBarItem != null)
            {
                viewsOperationsBarItem.BeginUpdate();
                // The items are collected before the links are cleared, so they can still be
                // removed from barManager.Items and disposed. Without this, each refill would add
                // more items to the manager.
                List<BarItem> oldItems = new List<BarItem>();
                foreach (BarItemLink link in viewsOperationsBarItem.ItemLinks)
                {
                    oldItems.Add(link.Item);
                }
                viewsOperationsBarItem.ItemLinks.Clear();
                foreach (BarItem oldItem in oldItems)
                {
                    barManager.Items.Remove(oldItem);
                    oldItem.Dispose();
                }
                FillBarItems(viewsOperationsBarItem, GetViewsContextMenu());
                viewsOperationsBarItem.EndUpdate();
            }
            if (goToBOEditorBarButtonItem != null)
            {
                if (ObjectModelBox.SelectedProperty == null)
                {
                    goToBOEditorBarButtonItem.Enabled = false;
                }
                else if (ObjectModelBox.SelectedProperty != null)
                {
                    PropertyModel selectedProperty = ObjectModelBox.SelectedProperty;
                    goToBOEditorBarButtonItem.Enabled = selectedProperty.CodeProvider != null
                            && (selectedProperty.DeclaringType.FullName != ObjectModel.FullName ||
                            selectedProperty.CodeProvider.GetAssociatedProperty(selectedProperty) != null);
                }
                else
                {
                    goToBOEditorBarButtonItem.Enabled = false;
                }
            }
        }
        /// <summary>
        /// The box fills Panel1. Selection changes in it refresh the toolbar, and its key presses
        /// are mapped to the same commands as the toolbar.
        /// </summary>
        private void CreateObjectModelBox()
        {
            objectModelBox = new ObjectModelBox(this);
            objectModelBox.Name = "ObjectModelBox";
            objectModelBox.Size = new Size(100, 300);
            objectModelBox.Dock = DockStyle.Fill;
            objectModelBox.SelectedPropertyChanged += new EventHandler(objectModelBox_SelectedPropertyChanged);
            objectModelBox.KeyDown += new KeyEventHandler(objectModelBox_KeyDown);
            splitContainer1.Panel1.Controls.Add(objectModelBox);
        }
        /// <summary>
        /// KeyData must match exactly, so combinations such as Shift+A or Ctrl+Delete are ignored.
        /// Delete acts only while the Remove button is enabled, so the key follows the same rule as
        /// the button.
        /// </summary>
        private void objectModelBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2)
            {
                objectModelBox.RenameProperty();
            }
            if (e.KeyData == Keys.Insert)
            {
                addPersistentPropertyButtonItem.PerformClick();
            }
            if (e.KeyData == Keys.A)
            {
                addAssociationButtonItem.PerformClick();
            }
            if (e.KeyData == Keys.Delete && removeButtonItem.Enabled)
            {
                removeButtonItem.PerformClick();
            }
        }
        private void objectModelBox_SelectedPropertyChanged(object sender, EventArgs e)
        {
            UpdateBarItems();
        }
        /// <summary>
        /// The dialog is obtained from ObjectFactory, given a delegate that builds an
        /// AddAssociationForm for the current ObjectModel. The association is created from the
        /// dialog's four values only on OK; any other result leaves the model unchanged.
        /// </summary>
        private void addAssociationBarItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            IAddAssociationForm newAssociationForm =
                ObjectFactory.CreateInstance<IAddAssociationForm>(() => new AddAssociationForm(ObjectModel));
            if (newAssociationForm.ShowDialog() == DialogResult.OK)
            {
                ObjectModel.CreateAssociation(newAssociationForm.PropertyName,
                    newAssociationForm.AssociatedType,
                    newAssociationForm.AssociatedPropertyName,
                    newAssociationForm.AssociationType);
            }
        }
        /// <summary>
        /// Adds a String property named "NewProperty", "NewProperty1" and so on, then calls
        /// RenameProperty on the box.
        /// </summary>
        private void addPropertyBarItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            String newPropertyName = GetUniquePropertyName("NewProperty");
            ObjectModel.CreateProperty(newPropertyName, typeof(String));
            ObjectModelBox.RenameProperty();
        }
        /// <summary>
        /// A false return from RemoveProperty is reported in an error box. With no property
        /// selected, nothing happens.
        /// </summary>
        private void removeButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (objectModelBox.SelectedProperty != null &&
                !ObjectModel.RemoveProperty(objectModelBox.SelectedProperty))
            {
                MessageBox.Show(Resources.Resources.CannotRemovePropertyReadOnlyAssociatedType,
                    Resources.Resources.BusinessObjectEditor, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Uses the same numbering as GetUniqueViewName: "NewProperty", then "NewProperty1",
        /// "NewProperty2" and so on, checked through ObjectModel.GetProperty.
        /// </summary>
        private String GetUniquePropertyName(String propertyName)
        {
            if (ObjectModel.GetProperty(propertyName) == null)
            {
                return propertyName;
            }
            Int32 copyNumber = 1;
            while (ObjectModel.GetProperty(propertyName + copyNumber) != null)
            {
                ++copyNumber;
            }
            return propertyName + copyNumber;
        }
        /// <summary>
        /// Works in two passes. First, each object view whose class name equals ModelClass.Name
        /// gets a page created or refreshed, and its Id is recorded. Second, each named page whose
        /// Id was not recorded is removed, and its designer is unhooked, disposed and dropped from
        /// the map. The finally block keeps the counter balanced if a designer throws.
        /// </summary>
        private void UpdateViews()
        {
            ++updateViewsIndicator;
            try
            {
                List<String> controlsList = new List<String>();
                foreach (IModelView modelView in modelApplication.Views)
                {
                    if (modelView is IModelObjectView)
                    {
                        // Views with no ModelClass are skipped. ModelClass itself must resolve,
                        // since its Name is read for every bound view.
                        if (((IModelObjectView)modelView).ModelClass != null && ((IModelObjectView)modelView).ModelClass.Name == ModelClass.Name)
                        {
                            if (CreateObjectView((IModelObjectView)modelView))
                            {
                                controlsList.Add(modelView.Id);
                            }
                        }
                    }
                }
                List<String> controlsToRemoveList = new List<String>();
                foreach (XtraTabPage tabPage in tabControl.TabPages)
                {
                    // Pages with an empty Name are never removed here; pages this method creates
                    // are always named with a view Id.
                    if (!String.IsNullOrEmpty(tabPage.Name) && !controlsList.Contains(tabPage.Name))
                    {
                        controlsToRemoveList.Add(tabPage.Name);
                    }
                }
                foreach (String controlName in controlsToRemoveList)
                {
                    XtraTabPage page = FindTabPage(controlName);
                    tabControl.TabPages.Remove(page);
                    ObjectViewDesigner removedDesigner;
                    // A page with no controls, or with an unregistered control, is only taken off
                    // the tab control.
                    if (page.Controls.Count > 0 && viewDesigners.TryGetValue(page.Controls[0], out removedDesigner))
                    {
                        viewDesigners.Remove(page.Controls[0]);
                        removedDesigner.ModelChanged -= objectViewDesigner_ModelChanged;
                        removedDesigner.SelectionChanged -= objectViewDesigner_SelectionChanged;
                        removedDesigner.Dispose();
                    }
                }
                // Removing pages can change the selected page, so its designer is activated again.
                UpdateCurrentViewDesigner();
            }
            finally
            {
                --updateViewsIndicator;
            }
        }
        /// <summary>
        /// Passes the designer of the selected page to the property box and makes it the active one,
        /// so that it saves its edits to the model. A page with no controls leaves the box's current
        /// designer unchanged. A control missing from the map sets it to null.
        /// </summary>
        private void UpdateCurrentViewDesigner()
        {
            if ((tabControl.SelectedTabPage != null) && (tabControl.SelectedTabPage.Controls.Count > 0))
            {
                ObjectViewDesigner objectViewDesigner = null;
                viewDesigners.TryGetValue(tabControl.SelectedTabPage.Controls[0], out objectViewDesigner);
                if (objectModelBox.CurrentViewDesigner != null)
                {
                    objectModelBox.CurrentViewDesigner.Deactivate();
                }
                objectModelBox.CurrentViewDesigner = objectViewDesigner;
                if (objectViewDesigner != null)
                {
                    objectViewDesigner.Activate();
                }
            }
        }
        /// <summary>
        /// The designer whose control is first on the selected page, or null when no page is
        /// selected or the control is not in the map. It reads Controls[0] directly, so it expects
        /// the selected page to hold at least one control.
        /// </summary>
        internal ObjectViewDesigner CurrentViewDesigner
        {
            get
            {
                ObjectViewDesigner objectViewDesigner = null;
                Object viewControl = tabControl.SelectedTabPage != null ? tabControl.SelectedTabPage.Controls[0] : null;
                if (viewControl != null)
                {
                    viewDesigners.TryGetValue(viewControl, out objectViewDesigner);
                }
                return objectViewDesigner;
            }
        }
        /// <summary>
        /// Stored in the property box; this panel keeps no copy of its own.
        /// </summary>
        public ObjectModel ObjectModel
        {
            get { return objectModelBox.ObjectModel; }
            set { objectModelBox.ObjectModel = value; }
        }
        /// <summary>
        /// Found in the application's BOModel by ObjectModel.FullName; null when there is no
        /// ModelApplication.
        /// </summary>
        public IModelClass ModelClass
        {
            get
            {
                return modelApplication != null ? modelApplication.BOModel[ObjectModel.FullName] : null;
            }
        }
        /// <summary>
        /// The view whose Id equals the selected page's Name, or null when there is no application
        /// or no selected page.
        /// </summary>
        public IModelView CurrentView
        {
            get
            {
                if (modelApplication == null)
                {
                    return null;
                }
                return tabControl.SelectedTabPage != null ? modelApplication.Views[tabControl.SelectedTabPage.Name] : null;
            }
        }
        /// <summary>
        /// A null value only clears the field; the pages and designers built for the previous
        /// application stay. A non-null value rebuilds the tabs and then the toolbar.
        /// </summary>
        public IModelApplication ModelApplication
        {
            get { return modelApplication; }
            set
            {
                if ((modelApplication = value) != null)
                {
                    UpdateViews();
                    UpdateBarItems();
                }
            }
        }
        public RichTextBox RichTextBoxControl
        {
            get { return richTextBoxCtrl; }
        }
        public XtraTabControl TabControl
        {
            get { return tabControl; }
        }
        public ObjectModelBox ObjectModelBox
        {
            get { return objectModelBox; }
        }
        public BarButtonItem AddButton
        {
            get { return addPersistentPropertyButtonItem; }
        }
        public BarButtonItem AddAssociationButton
        {
            get { return addAssociationButtonItem; }
        }
        public BarButtonItem RemoveButton
        {
            get { return removeButtonItem; }
        }

        /// <summary>
        /// Subscribers are told first. The model-change subscription then moves from the previous
        /// selection to the new one, so at most one selection is watched at a time. Removing with a
        /// new delegate works because delegates compare equal by target and method.
        /// </summary>
        public void OnSelectionChanged(Object selection)
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new ObjectEventArgs(selection));
            }
            if (this.selection is INotifyModelChanged)
            {
                ((INotifyModelChanged)this.selection).ModelChanged -= new EventHandler<ModelChangedEventArgs>(selection_ModelChanged);
            }
            // Every selection is kept, so Go To > Model Editor finds the node of one that does not notify changes.
            this.selection = selection;
            if (this.selection is INotifyModelChanged)
            {
                ((INotifyModelChanged)this.selection).ModelChanged += new EventHandler<ModelChangedEventArgs>(selection_ModelChanged);
            }
        }
        /// <summary>
        /// Only view-affecting changes trigger a rebuild. The tabs are rebuilt first so that the
        /// toolbar refresh and the ModelChanged listeners see the new state.
        /// </summary>
        private void selection_ModelChanged(object sender, ModelChangedEventArgs e)
        {
            if (e.ChangeType == ModelChangeType.BoViewAffecting)
            {
                UpdateViews();
                UpdateBarItems();
                OnModelChanged();
            }
        }
        public event EventHandler<ObjectEventArgs> SelectionChanged;
        public event EventHandler ModelChanged;

        /// <summary>
        /// The split container's Panel2 hosts ViewDesignPanel, the parent of the tab control.
        /// Panel1 is filled later by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ViewDesignPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            //
            // splitContainer1.Panel2
            //
            this.splitContainer1.Panel2.Controls.Add(this.ViewDesignPanel);
            this.splitContainer1.Size = new System.Drawing.Size(315, 295);
            this.splitContainer1.SplitterDistance = 106;
            this.splitContainer1.TabIndex = 0;
            //
            // ViewDesignPanel
            //
            this.ViewDesignPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewDesignPanel.Location = new System.Drawing.Point(0, 0);
            this.ViewDesignPanel.Name = "ViewDesignPanel";
            this.ViewDesignPanel.Size = new System.Drawing.Size(205, 295);
            this.ViewDesignPanel.TabIndex = 0;
            //
            // EditorPanel
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "EditorPanel";
            this.Size = new System.Drawing.Size(315, 295);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Cleanup runs only when disposing and components exists. It unhooks the tab control's
        /// events, disposes the property box, detaches and disposes every view designer, then
        /// disposes components and the bar manager it holds. serviceProvider is cleared in either
        /// case.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                if (tabControl != null)
                {
                    tabControl.MouseClick -= new MouseEventHandler(tabControl_MouseDown);
                    tabControl.SelectedPageChanged -= new TabPageChangedEventHandler(tabControl_SelectedPageChanged);
                    tabControl = null;
                }
                if (objectModelBox != null)
                {
                    objectModelBox.Dispose();
                    objectModelBox = null;
                }
                // Handlers are detached before Dispose so that a disposing designer cannot call
                // back into this panel.
                foreach (ObjectViewDesigner viewDesigner in viewDesigners.Values)
                {
                    viewDesigner.ModelChanged -= objectViewDesigner_ModelChanged;
                    viewDesigner.SelectionChanged -= objectViewDesigner_SelectionChanged;
                    viewDesigner.Dispose();
                }
                viewDesigners.Clear();
                components.Dispose();
            }
            serviceProvider = null;
            base.Dispose(disposing);
        }
    }
}
