// Stand-in for the application framework's Windows layout manager (DevExpress.ExpressApp.Win.Layout:
// WinLayoutManager, XafLayoutControlItem): builds a layout control's items from a view's layout model
// (groups, tabbed groups, view items) and writes the control's layout back into that model.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraLayout;
using FlowDirection = DevExpress.ExpressApp.Layout.FlowDirection;

namespace DevExpress.ExpressApp.Win.Layout {
    public class XafLayoutControlItem : LayoutControlItem {
        public ViewItem ViewItem { get; set; }
    }

    public class WinLayoutManager {
        private const string CaptionColon = ":";
        private XafLayoutControl container;
        private IModelViewLayout layoutModel;
        // The model id of each group and tabbed group built or saved; groups the user made get a new one.
        private readonly Dictionary<BaseLayoutItem, string> ids = new Dictionary<BaseLayoutItem, string>();
        public WinLayoutManager(bool simpleLayout, bool delayedItemsInitialization) {
        }
        public XafLayoutControl Container {
            get {
                if(container == null) {
                    container = new XafLayoutControl();
                }
                return container;
            }
        }
        public event EventHandler<ItemCreatedEventArgs> ItemCreated;
        public string RemoveCaptionColon(string caption) {
            return caption != null && caption.EndsWith(CaptionColon) ? caption.Substring(0, caption.Length - CaptionColon.Length) : caption;
        }
        // The view items that no layout element names are kept among the hidden items, to be dragged in.
        public void LayoutControls(IModelViewLayout layout, ViewItemsCollection viewItems) {
            layoutModel = layout;
            ids.Clear();
            Container.BeginUpdate();
            try {
                Container.ClearItems();
                List<ViewItem> placed = new List<ViewItem>();
                foreach(IModelViewLayoutElement element in layout) {
                    BaseLayoutItem item = CreateItem(element, viewItems, placed);
                    if(item != null) {
                        Container.Root.AddItem(item);
                    }
                }
                foreach(ViewItem viewItem in viewItems) {
                    if(!placed.Contains(viewItem)) {
                        BaseLayoutItem item = CreateControlItem(viewItem);
                        Container.Root.AddItem(item);
                        Container.HideItem(item);
                    }
                }
            }
            finally {
                Container.EndUpdate();
            }
        }
        private BaseLayoutItem CreateItem(IModelViewLayoutElement element, ViewItemsCollection viewItems, List<ViewItem> placed) {
            if(element is IModelLayoutViewItem) {
                IModelViewItem modelViewItem = ((IModelLayoutViewItem)element).ViewItem;
                ViewItem viewItem;
                if(modelViewItem == null || placed.Exists(item => item.Id == modelViewItem.Id) || !viewItems.TryGetValue(modelViewItem.Id, out viewItem)) {
                    return null;
                }
                placed.Add(viewItem);
                return CreateControlItem(viewItem);
            }
            if(element is IModelTabbedGroup) {
                TabbedControlGroup tabbedGroup = new TabbedControlGroup();
                ids[tabbedGroup] = element.Id;
                foreach(IModelLayoutGroup pageModel in (IModelTabbedGroup)element) {
                    LayoutControlGroup page = tabbedGroup.AddTabPage(pageModel.Caption ?? pageModel.Id);
                    ids[page] = pageModel.Id;
                    FillGroup(page, pageModel, viewItems, placed);
                }
                return tabbedGroup;
            }
            if(element is IModelLayoutGroup) {
                IModelLayoutGroup groupModel = (IModelLayoutGroup)element;
                XafLayoutControlGroup group = new XafLayoutControlGroup();
                ids[group] = groupModel.Id;
                group.Text = groupModel.Caption;
                group.GroupBordersVisible = groupModel.ShowCaption == true;
                FillGroup(group, groupModel, viewItems, placed);
                return group;
            }
            return null;
        }
        private void FillGroup(LayoutControlGroup group, IModelLayoutGroup groupModel, ViewItemsCollection viewItems, List<ViewItem> placed) {
            group.Horizontal = groupModel.Direction == FlowDirection.Horizontal;
            foreach(IModelViewLayoutElement element in groupModel) {
                BaseLayoutItem item = CreateItem(element, viewItems, placed);
                if(item != null) {
                    group.AddItem(item);
                }
            }
        }
        private BaseLayoutItem CreateControlItem(ViewItem viewItem) {
            XafLayoutControlItem item = new XafLayoutControlItem();
            item.ViewItem = viewItem;
            item.Text = viewItem.Caption + CaptionColon;
            item.TextVisible = viewItem.IsCaptionVisible;
            item.Control = viewItem.Control as Control;
            if(ItemCreated != null) {
                ItemCreated(this, new ItemCreatedEventArgs(viewItem, item));
            }
            return item;
        }
        // The layout model is written anew from the control's items; hidden items are left out of it, and
        // a caption renamed in the control goes to its view item.
        public void SaveModel() {
            if(layoutModel == null) {
                return;
            }
            layoutModel.Clear();
            foreach(BaseLayoutItem item in Container.Root.Items) {
                SaveItem(layoutModel, item);
            }
            foreach(BaseLayoutItem item in Container.HiddenItems) {
                SaveCaption(item as XafLayoutControlItem);
            }
        }
        private void SaveItem(IModelNode parent, BaseLayoutItem item) {
            if(item is XafLayoutControlItem) {
                XafLayoutControlItem controlItem = (XafLayoutControlItem)item;
                SaveCaption(controlItem);
                IModelLayoutViewItem element = parent.AddNode<IModelLayoutViewItem>(controlItem.ViewItem.Id);
                element.ViewItem = ((IModelDetailView)layoutModel.Parent).Items[controlItem.ViewItem.Id];
            }
            else if(item is TabbedControlGroup) {
                IModelTabbedGroup element = parent.AddNode<IModelTabbedGroup>(GetId(item, "Tabs"));
                foreach(LayoutControlGroup page in ((TabbedControlGroup)item).TabPages) {
                    IModelLayoutGroup pageModel = element.AddNode<IModelLayoutGroup>(GetId(page, "Page"));
                    pageModel.Caption = page.Text;
                    SaveGroup(pageModel, page);
                }
            }
            else if(item is LayoutControlGroup) {
                IModelLayoutGroup element = parent.AddNode<IModelLayoutGroup>(GetId(item, "Group"));
                element.Caption = item.Text;
                element.ShowCaption = ((LayoutControlGroup)item).GroupBordersVisible;
                SaveGroup(element, (LayoutControlGroup)item);
            }
        }
        private void SaveGroup(IModelLayoutGroup element, LayoutControlGroup group) {
            element.Direction = group.Horizontal ? FlowDirection.Horizontal : FlowDirection.Vertical;
            foreach(BaseLayoutItem child in group.Items) {
                SaveItem(element, child);
            }
        }
        private void SaveCaption(XafLayoutControlItem item) {
            string caption = item != null ? RemoveCaptionColon(item.Text) : null;
            if(caption != null && caption != item.ViewItem.Caption) {
                item.ViewItem.Caption = caption;
            }
        }
        private string GetId(BaseLayoutItem item, string prefix) {
            string id;
            if(!ids.TryGetValue(item, out id)) {
                int number = 1;
                while(ids.ContainsValue(prefix + number)) {
                    number++;
                }
                id = prefix + number;
                ids[item] = id;
            }
            return id;
        }
    }
}
