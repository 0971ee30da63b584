/*
 * Turns a detail view model into an editable layout designer. Each rebuild wraps every model item
 * in a DesignerViewItem, lays them out through WinLayoutManager, and records which layout item was
 * made for which view item. Mouse down picks and selects an item, and mouse move starts a drag
 * carrying either the view item id or the layout item. Drag over positions a drag controller at
 * the cursor, and drop resolves the data back to a layout item and moves it, adding a model node
 * first for an unknown property name. Any layout change made while the designer is active and not
 * updating is saved into the model and raises ModelChanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Helpers;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Layout;
using DevExpress.XtraLayout.Localization;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Reflection;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using DevExpress.ExpressApp.Utils.Controls;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Dragging;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.ExpressApp.Design.BusinessObjectEditorUI {
    /// <summary>
    /// Relies on field initializers running before the base constructor, because the base
    /// constructor calls CreateViewDesignerControl and the constructor body then rebuilds the items
    /// into these collections.
    /// </summary>
    public class DetailViewDesigner : ObjectViewDesigner, IDetailViewDesignerTestable {
        private ViewItemsCollection detailItemsCollection = new ViewItemsCollection();
        /// <summary>
        /// Filled by layoutManager_ItemCreated during LayoutControls. It only holds layout items
        /// backed by a view item, so groups and empty space never appear in the name and bounds
        /// queries below.
        /// </summary>
        private Dictionary<ViewItem, BaseLayoutItem> layoutItems = new Dictionary<ViewItem, BaseLayoutItem>();
        private WinLayoutManager layoutManager;
        private XafLayoutControl layoutControl;
        private DragFrameWindow window;
        /// <summary>
        /// Created lazily on first use and bound to layoutControl, so it must not be touched before
        /// CreateViewDesignerControl has run.
        /// </summary>
        private DragFrameWindow DragFrameWindow {
            get {
                if (window == null) {
                    window = new DragFrameWindow(layoutControl);
                }
                return window;
            }
        }
        private void ShowDragHelper() {
            DragFrameWindow.Visible = true;
        }
        private void HideDragHelper() {
            DragFrameWindow.Reset();
            DragFrameWindow.Visible = false;
        }
        private LayoutItemDragController dragController;
        private BaseLayoutItem newDragItem;
        /// <summary>
        /// DragEventArgs gives screen coordinates, so the point is converted to client space first.
        /// A fresh controller is built on every DragOver for newDragItem, which is null when the
        /// drag comes from outside the layout.
        /// </summary>
        private void UpdateDragHelper(Point p) {
            p = layoutControl.PointToClient(p);
            this.dragController = new LayoutItemDragController(this.newDragItem, layoutControl.Root, new Point(p.X, p.Y));
            DragFrameWindow.DragController = dragController;
        }

        private void DetailViewDesigner_Changed(object sender, EventArgs e) {
            // Ignores Changed events raised during rebuilds or by the save itself, and while
            // inactive, so the model is not rewritten by the designer's own updates.
            if(this.IsActive && !this.IsUpdating) {
                this.OnLayoutChanged();
            }
        }
        private void OnLayoutChanged() {
            // BeginUpdate keeps Changed events fired by SaveModel from calling back into this
            // method.
            this.BeginUpdate();
            try {
                // AllowSetIsModified is forced to true only so that SetIsModified(true) takes
                // effect before saving, and its previous value is put back afterwards.
                bool allowSetIsModified = this.layoutControl.AllowSetIsModified;
                this.layoutControl.AllowSetIsModified = true;
                this.layoutControl.SetIsModified(true);
                this.layoutManager.SaveModel();
                this.layoutControl.AllowSetIsModified = allowSetIsModified;
                this.OnModelChanged();
            }
            catch(Exception e) {
                this.ShowException(e);
            }
            finally {
                this.EndUpdate();
            }
        }
        protected override void DisposeCore() {
            // Deactivates first so that Changed events raised while tearing down are ignored.
            this.Deactivate();
            if(this.layoutManager != null) {
                this.layoutManager.ItemCreated -= new EventHandler<ItemCreatedEventArgs>(layoutManager_ItemCreated);
                if(this.layoutControl != null) {
                    this.layoutControl.DragEnter -= new System.Windows.Forms.DragEventHandler(layoutControl_DragEnter);
                    this.layoutControl.DragOver -= new System.Windows.Forms.DragEventHandler(layoutControl_DragOver);
                    this.layoutControl.DragDrop -= new System.Windows.Forms.DragEventHandler(layoutControl_DragDrop);
                    this.layoutControl.DragLeave -= new System.EventHandler(layoutControl_DragLeave);
                    this.layoutControl.MouseDown -= new System.Windows.Forms.MouseEventHandler(layoutControl_MouseDown);
                    this.layoutControl.MouseMove -= new System.Windows.Forms.MouseEventHandler(layoutControl_MouseMove);
                    this.layoutControl.MouseUp -= new System.Windows.Forms.MouseEventHandler(layoutControl_MouseUp);
                    this.layoutControl.Changed -= DetailViewDesigner_Changed;
                    this.layoutControl.PopupMenuShowing -= new PopupMenuShowingEventHandler(layoutControl_PopupMenuShowing);
                    this.layoutControl.DefaultLayoutLoaded -= new EventHandler(layoutControl_DefaultLayoutLoaded);
                }
            }
            base.DisposeCore();
        }
        
        /// <summary>
        /// Called from the base constructor, before this class's constructor body runs. The
        /// manager's container becomes the designer control, and each drag, mouse, menu and change
        /// handler attached here is detached in DisposeCore.
        /// </summary>
        protected override Control CreateViewDesignerControl(IModelObjectView viewModel) {
            BeginUpdate();
            this.layoutManager = new WinLayoutManager(true, false); 
            this.layoutManager.ItemCreated += new EventHandler<ItemCreatedEventArgs>(layoutManager_ItemCreated);
            this.layoutControl = this.layoutManager.Container;
            ((XafLayoutControlHandler)this.layoutControl.ActiveHandler).ForceUnlimitedFunctionality = true;
            this.layoutControl.BeginInit();
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.AllowDrop = true;
            this.layoutControl.DragEnter += new System.Windows.Forms.DragEventHandler(layoutControl_DragEnter);
            this.layoutControl.DragOver += new System.Windows.Forms.DragEventHandler(layoutControl_DragOver);
            this.layoutControl.DragDrop += new System.Windows.Forms.DragEventHandler(layoutControl_DragDrop);
            this.layoutControl.DragLeave += new System.EventHandler(layoutControl_DragLeave);
            this.layoutControl.MouseDown += new System.Windows.Forms.MouseEventHandler(layoutControl_MouseDown);
            this.layoutControl.MouseMove += new System.Windows.Forms.MouseEventHandler(layoutControl_MouseMove);
            this.layoutControl.MouseUp += new System.Windows.Forms.MouseEventHandler(layoutControl_MouseUp);
            this.layoutControl.PopupMenuShowing += new PopupMenuShowingEventHandler(layoutControl_PopupMenuShowing);
            this.layoutControl.Changed += DetailViewDesigner_Changed;
            this.layoutControl.EndInit();
            // Subscribed after EndInit, so initialization itself does not fire the
            // undo-and-rebuild handler.
            this.layoutControl.DefaultLayoutLoaded += new EventHandler(layoutControl_DefaultLayoutLoaded);
            EndUpdate();
            return layoutControl;
        }
        private void layoutControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            // Removes the invisible-items command, matched by its localized caption, from the
            // layout's context menu; only the first match is removed.
            DXMenuItem itemToRemove = null;
            foreach (DXMenuItem item in e.Menu.Items) {
                if (item.Caption == LayoutLocalizer.Active.GetLocalizedString(LayoutStringId.ContextInvisibleItems)) {
                    itemToRemove = item;
                    break;
                }
            }
            if (itemToRemove != null) {
                e.Menu.Items.Remove(itemToRemove);
            }
        }
        BaseLayoutItem IDetailViewDesignerTestable.GetLayoutItem(string propertyName) {
            return GetLayoutItem(propertyName);
        }
        /// <summary>
        /// When the property has no view item, a property editor node is added to the model and the
        /// layout is rebuilt; the new item is then looked up, so a property dropped from the list
        /// comes in on the first drop.
        /// </summary>
        internal BaseLayoutItem GetLayoutItem(string propertyName) {
            BaseLayoutItem result = null;
            ViewItem viewItem;
            if (!detailItemsCollection.TryGetValue(propertyName, out viewItem)) {
                // The current arrangement is saved before the rebuild, because
                // UpdateViewDesignerControl lays out again from ViewModel.Layout.
                layoutManager.SaveModel();
                IModelPropertyEditor modelItem = ViewModel.Items.AddNode<IModelPropertyEditor>(propertyName);
                modelItem.Caption = propertyName;
                modelItem.PropertyName = propertyName;
                UpdateViewDesignerControl(ViewModel);
                detailItemsCollection.TryGetValue(propertyName, out viewItem);
            }
            // viewItem stays null only if the rebuild still produced no item under that name, and
            // then null is returned.
            if (viewItem != null) {
                layoutItems.TryGetValue(viewItem, out result);
            }
            return result;
        }
        BaseLayoutItem IDetailViewDesignerTestable.NewDragItem {
            get { return newDragItem; }
            set { newDragItem = value; }
        }
        private BaseLayoutItem GetLayoutItem(IDataObject dataObject) {
            // A string payload is a property or view item id and is tried first. Otherwise each
            // layout item type is tried in turn and the first non-null result wins; null is
            // returned if none matches.
            string text = (string)dataObject.GetData(typeof(string));
            BaseLayoutItem result = null;
            if (!String.IsNullOrEmpty(text)) {
                result = GetLayoutItem(text);
            }
            if (result == null) {
                result = dataObject.GetData(typeof(XafLayoutControlItem)) as BaseLayoutItem;
            }
            if (result == null) {
                result = dataObject.GetData(typeof(XafLayoutControlGroup)) as BaseLayoutItem;
            }
            if (result == null) {
                result = dataObject.GetData(typeof(LayoutControlGroup)) as BaseLayoutItem;
            }
            if (result == null) {
                result = dataObject.GetData(typeof(TabbedControlGroup)) as BaseLayoutItem;
            }
            if (result == null) {
                result = dataObject.GetData(typeof(EmptySpaceItem)) as BaseLayoutItem;
            }
            return result;
        }
        private void layoutManager_ItemCreated(object sender, ItemCreatedEventArgs e) {
            if (e.ViewItem != null) {
                // Indexer assignment, so a later creation for the same view item replaces the
                // earlier layout item.
                layoutItems[e.ViewItem] = e.Item;
            }
        }
        private void layoutControl_DragDrop(object sender, DragEventArgs e) {
            try {
                BaseLayoutItem sourceItem = GetLayoutItem(e.Data);
                // Does nothing if no DragOver built a controller after DragEnter, or if the data
                // resolves to no item.
                if (dragController != null && sourceItem != null) {
                    this.layoutControl.BeginUpdate();
                    // newDragItem is still set while a drag started inside this control is in
                    // progress, because DoDragDrop has not returned yet. When it is null, the drag
                    // came from outside, so the controller is rebuilt for the resolved item and
                    // reuses the last controller's drop position.
                    if(newDragItem == null) {
                        dragController = new LayoutItemDragController(sourceItem, dragController);
                    }
                    // Items not yet placed in the layout, or visible only in customization, are
                    // inserted with DragWildItem; placed items are moved with Drag.
                    if (sourceItem.Owner == null || sourceItem.Visibility == LayoutVisibility.OnlyInCustomization) {
                        dragController.DragWildItem();
                    } else {
                        dragController.Drag();
                    }
                    if (sourceItem.IsHidden)
                        sourceItem.RestoreFromCustomization();
                    this.layoutControl.EndUpdate();
                }
            }
            finally {
                // Runs even if resolving or dropping throws, so the drag frame never stays on
                // screen.
                HideDragHelper();
                layoutControl.Refresh();
            }
        }

        private void layoutControl_DragEnter(object sender, DragEventArgs e) {
            // Clears the previous drag's controller, so a drop without an intervening DragOver is
            // ignored.
            dragController = null;
            ShowDragHelper();
        }

        private void layoutControl_DragLeave(object sender, EventArgs e) {
            HideDragHelper();
        }

        private void layoutControl_DragOver(object sender, DragEventArgs e) {
            UpdateDragHelper(new Point(e.X, e.Y));
            // Always allows Copy, whatever the source offers.
            e.Effect = DragDropEffects.Copy;
        }

        private void layoutControl_MouseDown(object sender, MouseEventArgs e) {
            ProcessMouseDown(e);
        }
        private void ProcessMouseDown(MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                if (e.Clicks == 1) {
                    BaseLayoutItemHitInfo info = layoutControl.CalcHitInfo(new Point(e.X, e.Y));
                    // A click on a caption or text area returns early, leaving no drag item and
                    // the selection unchanged.
                    if (info.HitType == LayoutItemHitTest.CaptionClient || info.HitType == LayoutItemHitTest.TextClient) {
                        return;
                    }
                    TabbedGroupHitInfo hi = info as TabbedGroupHitInfo;
                    // When a tab header is hot, the tab page under the cursor is dragged instead
                    // of the whole tabbed group.
                    if (hi != null && hi.TabbedGroupHotPageIndex >= 0) {
                        newDragItem = ((TabbedControlGroup)info.Item).TabPages[hi.TabbedGroupHotPageIndex];
                    } else {
                        newDragItem = info.Item;
                    }
                    SelectItem(newDragItem);
                } else if (e.Clicks == 2) {
                    // A double left click renames the selected item.
                    layoutControl.RenameSelectedItem();
                }
            }
        }
        private void layoutControl_MouseMove(object sender, MouseEventArgs e) {
            if (newDragItem != null && e.Button == MouseButtons.Left) {
                // A control item is dragged as its ViewItem.Id string, so the drop resolves it
                // through GetLayoutItem(string); other items are dragged as the object itself.
                // DoDragDrop blocks until the drag ends, and only then is newDragItem cleared.
                if (newDragItem is XafLayoutControlItem) {
                    layoutControl.DoDragDrop(((XafLayoutControlItem)newDragItem).ViewItem.Id, DragDropEffects.Copy);
                } else {
                    layoutControl.DoDragDrop(newDragItem, DragDropEffects.Copy);
                }
                newDragItem = null;
            }
        }
        private void layoutControl_MouseUp(object sender, MouseEventArgs e) {
            newDragItem = null;
        }
        void IDetailViewDesignerTestable.SelectPropertyItem(PropertyInfo selectedProperty) {
            SelectPropertyItem(selectedProperty);
        }
        Control IDetailViewDesignerTestable.Control {
            get { return Control; }
        }
        private void SelectItemCore(BaseLayoutItem itemToSelect) {
            this.layoutControl.Root.ClearSelection();
            if (itemToSelect != null) {
                itemToSelect.Selected = true;
            }
        }
        /// <summary>
        /// Selects the item and always raises SelectionChanged, with null when the item is not a
        /// property editor whose property is found on the current ObjectModel type.
        /// </summary>
        private void SelectItem(BaseLayoutItem itemToSelect) {
            SelectItemCore(itemToSelect);
            object selection = null;
            if((itemToSelect is XafLayoutControlItem)) {
                XafLayoutControlItem controlItem = (XafLayoutControlItem)itemToSelect;
                IModelViewItem modelViewItem = ((DesignerViewItem)controlItem.ViewItem).Model;
                if (modelViewItem is IModelPropertyEditor) {
                    IModelPropertyEditor modelPropertyEditor = (IModelPropertyEditor)modelViewItem;
                    ObjectModel currentType = ViewModel.ModelClass.TypeInfo.Type as ObjectModel;
                    if (currentType != null) {
                        PropertyInfo property = currentType.FindProperty(modelPropertyEditor.PropertyName);
                        if (property != null) {
                            // An editable wrapper is produced only for a PropertyModel declared on
                            // the current type itself. Inherited or non-model properties get a
                            // read-only wrapper.
                            if (property.DeclaringType.FullName == currentType.FullName && property is PropertyModel) {
                                selection = new DetailViewItemSelectionWrapper((PropertyModel)property, modelPropertyEditor);
                            } else {
                                selection = new ReadOnlyDetailViewItemSelectionWrapper(property, modelPropertyEditor);
                            }
                        }
                    }
                }
            }
            OnSelectionChanged(selection);
        }

        private void layoutControl_DefaultLayoutLoaded(object sender, EventArgs e) {
            ((ModelNode)this.ViewModel).Undo();
            this.UpdateViewDesignerControl(this.ViewModel);
            this.OnModelChanged();
        }
        void IDetailViewDesignerTestable.ProcessMouseDown(MouseEventArgs e) {
            ProcessMouseDown(e);
        }
        internal override string GetSelectedViewItemName() {
            foreach (BaseLayoutItem item in this.layoutItems.Values) {
                if (item.Selected) {
                    // Returns the first selected item in dictionary order, with the caption colon
                    // stripped, or null when nothing is selected.
                    return layoutManager.RemoveCaptionColon(item.Text);
                }
            }
            return null;
        }
        internal override IEnumerable<string> GetViewItemNames() {
            foreach (BaseLayoutItem item in this.layoutItems.Values) {
                if (item.Visible) {
                    yield return layoutManager.RemoveCaptionColon(item.Text);
                }
            }
        }
        /// <summary>
        /// Matches on the visible caption without its colon, so the first visible item with that
        /// caption wins. Bounds are converted to screen coordinates, and Rectangle.Empty is
        /// returned when nothing matches.
        /// </summary>
        internal override Rectangle GetViewItemBounds(string name) {
            foreach (BaseLayoutItem item in this.layoutItems.Values) {
                if (item.Visible && layoutManager.RemoveCaptionColon(item.Text) == name) {
                    return new Rectangle(layoutControl.PointToScreen(item.Bounds.Location), item.Bounds.Size);
                }
            }
            return Rectangle.Empty;
        }

        public DetailViewDesigner(IModelDetailView viewModel, IServiceProvider serviceProvider)
            : base(viewModel, serviceProvider) {
            UpdateViewDesignerControl(viewModel);
        }
        public IModelDetailView ViewModel {
            get { return (IModelDetailView) base.ViewModel; }
        }
        public override bool RecreateControlOnUpdate {
            get { return false; }
        }
        /// <summary>
        /// The base call only stores the model, since RecreateControlOnUpdate is false. The
        /// existing control is then refilled from scratch, so both maps are cleared before the
        /// items are re-created.
        /// </summary>
        public override void UpdateViewDesignerControl(IModelObjectView viewModel) {
            BeginUpdate();
            base.UpdateViewDesignerControl(viewModel);
            layoutItems.Clear();
            detailItemsCollection.Clear();
            DesignerViewItem item;
            foreach(IModelViewItem modelItem in ViewModel.Items) {
                item = new DesignerViewItem(modelItem, null);
                item.CreateControl();
                try {
                    // An item the collection rejects with LightDictionaryException is skipped, and
                    // the remaining items are still laid out.
                    detailItemsCollection.Add(item);
                }
                catch(LightDictionaryException) {
                }
            }
            layoutManager.LayoutControls(ViewModel.Layout, detailItemsCollection);
            EndUpdate();
        }
        public override void ProcessRemoveItem(object itemData) {
            // itemData must be a string property name. Hiding the item fires Changed, which saves
            // the layout to the model.
            BaseLayoutItem item = FindLayoutItem((string)itemData);
            if(item != null) {
                layoutControl.BeginUpdate();
                layoutControl.HideItem(item);
                layoutControl.EndUpdate();
            }
        }
        public override void SelectPropertyItem(PropertyInfo selectedProperty) {
            // A null property clears the selection. Unlike SelectItem, this does not raise
            // SelectionChanged.
            BaseLayoutItem item = selectedProperty != null ? FindLayoutItem(selectedProperty.Name) : null;
            SelectItemCore(item);
        }
        /// <summary>
        /// The layout item of the property's view item; null, with nothing added to the model, when
        /// the view has no item for it.
        /// </summary>
        private BaseLayoutItem FindLayoutItem(string propertyName) {
            BaseLayoutItem result = null;
            ViewItem viewItem;
            if (detailItemsCollection.TryGetValue(propertyName, out viewItem)) {
                layoutItems.TryGetValue(viewItem, out result);
            }
            return result;
        }
    }
}
