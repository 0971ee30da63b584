// Stand-in for the suite's toolbar items (DevExpress.XtraBars: BarItem, BarButtonItem, BarLargeButtonItem,
// BarLinkContainerItem, item links, PopupMenu, shortcuts, the click event): each place an item is shown gets
// a WinForms ToolStripItem that follows the item's caption, glyph, hint and enabled state and clicks it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public enum BarButtonStyle { Default, DropDown }

    public class BarShortcut {
        public BarShortcut(Keys key) {
            Key = key;
        }
        public Keys Key { get; }
    }

    public class ItemClickEventArgs : EventArgs {
        public ItemClickEventArgs(BarItem item) {
            Item = item;
        }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component {
        private string caption;
        private string hint;
        private Image glyph;
        private bool enabled = true;
        private BarItemPaintStyle paintStyle;
        private BarShortcut itemShortcut;
        private readonly List<ToolStripItem> views = new List<ToolStripItem>();
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Caption {
            get { return caption; }
            set { caption = value; UpdateViews(); }
        }
        public string Hint {
            get { return hint; }
            set { hint = value; UpdateViews(); }
        }
        public Image Glyph {
            get { return glyph; }
            set { glyph = value; UpdateViews(); }
        }
        public bool Enabled {
            get { return enabled; }
            set { enabled = value; UpdateViews(); }
        }
        public BarItemPaintStyle PaintStyle {
            get { return paintStyle; }
            set { paintStyle = value; UpdateViews(); }
        }
        public BarShortcut ItemShortcut {
            get { return itemShortcut; }
            set { itemShortcut = value; UpdateViews(); }
        }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() {
            if(ItemClick != null) {
                ItemClick(this, new ItemClickEventArgs(this));
            }
        }
        protected IEnumerable<ToolStripItem> Views {
            get { return views.ToArray(); }
        }
        // A view is shown on a toolbar (inMenu false) or in a drop-down menu; a disposed view is forgotten.
        internal ToolStripItem CreateView(bool inMenu) {
            ToolStripItem view = CreateViewCore(inMenu);
            views.Add(view);
            view.Disposed += delegate { views.Remove(view); };
            UpdateView(view);
            return view;
        }
        protected virtual ToolStripItem CreateViewCore(bool inMenu) {
            ToolStripItem view = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            view.Click += delegate { PerformClick(); };
            return view;
        }
        private void UpdateViews() {
            foreach(ToolStripItem view in views) {
                UpdateView(view);
            }
        }
        private void UpdateView(ToolStripItem view) {
            view.Text = caption;
            view.Image = glyph;
            view.ToolTipText = hint;
            view.Enabled = enabled;
            if(view is ToolStripMenuItem) {
                view.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            } else {
                view.ImageScaling = ToolStripItemImageScaling.None;
                view.DisplayStyle = paintStyle == BarItemPaintStyle.CaptionGlyph || glyph == null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
            }
            if(view is ToolStripMenuItem && itemShortcut != null) {
                ((ToolStripMenuItem)view).ShortcutKeyDisplayString = itemShortcut.Key.ToString();
            }
        }
    }

    public class BarButtonItem : BarItem {
        public BarButtonItem() {
        }
        public BarButtonItem(BarManager manager, string caption) {
            manager.Items.Add(this);
            Caption = caption;
        }
        public PopupControl DropDownControl { get; set; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        // A drop-down button on a toolbar opens its menu from the arrow; the button part clicks the item
        // unless the whole button acts as the drop-down.
        protected override ToolStripItem CreateViewCore(bool inMenu) {
            if(inMenu || ButtonStyle != BarButtonStyle.DropDown || DropDownControl == null) {
                return base.CreateViewCore(inMenu);
            }
            if(ActAsDropDown) {
                ToolStripDropDownButton dropDownButton = new ToolStripDropDownButton();
                dropDownButton.DropDown = DropDownControl.DropDown;
                return dropDownButton;
            }
            ToolStripSplitButton splitButton = new ToolStripSplitButton();
            splitButton.DropDown = DropDownControl.DropDown;
            splitButton.ButtonClick += delegate { PerformClick(); };
            return splitButton;
        }
    }

    public class BarLargeButtonItem : BarButtonItem {
    }

    public class BarItemLink {
        private bool beginGroup;
        private Action changed;
        internal BarItemLink(BarItem item, Action changed) {
            Item = item;
            this.changed = changed;
        }
        public BarItem Item { get; }
        public bool BeginGroup {
            get { return beginGroup; }
            set { beginGroup = value; changed(); }
        }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink> {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        private Action changed;
        internal BarItemLinkCollection(Action changed) {
            this.changed = changed;
        }
        internal BarItemLink Add(BarItem item) {
            BarItemLink link = new BarItemLink(item, changed);
            links.Add(link);
            changed();
            return link;
        }
        public void AddRange(BarItem[] items) {
            foreach(BarItem item in items) {
                links.Add(new BarItemLink(item, changed));
            }
            changed();
        }
        public void Clear() {
            links.Clear();
            changed();
        }
        // Replaces the menu's entries with fresh views of the linked items.
        internal void Fill(ToolStripItemCollection target) {
            foreach(ToolStripItem old in new List<ToolStripItem>(EnumerateItems(target))) {
                old.Dispose();
            }
            target.Clear();
            foreach(BarItemLink link in links) {
                if(link.BeginGroup && target.Count > 0) {
                    target.Add(new ToolStripSeparator());
                }
                target.Add(link.Item.CreateView(true));
            }
        }
        private static IEnumerable<ToolStripItem> EnumerateItems(ToolStripItemCollection items) {
            foreach(ToolStripItem item in items) {
                yield return item;
            }
        }
        public IEnumerator<BarItemLink> GetEnumerator() {
            return links.GetEnumerator();
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }

    public class BarLinkContainerItem : BarItem {
        private int updateCount;
        public BarLinkContainerItem() {
            ItemLinks = new BarItemLinkCollection(LinksChanged);
        }
        public BarItemLinkCollection ItemLinks { get; }
        public BarItemLink AddItem(BarItem item) {
            return ItemLinks.Add(item);
        }
        public void BeginUpdate() {
            updateCount++;
        }
        public void EndUpdate() {
            updateCount--;
            LinksChanged();
        }
        private void LinksChanged() {
            if(updateCount == 0) {
                foreach(ToolStripItem view in Views) {
                    ItemLinks.Fill(((ToolStripDropDownItem)view).DropDownItems);
                }
            }
        }
        protected override ToolStripItem CreateViewCore(bool inMenu) {
            ToolStripDropDownItem view = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            ItemLinks.Fill(view.DropDownItems);
            return view;
        }
    }

    public abstract class PopupControl : Component {
        internal abstract ToolStripDropDown DropDown { get; }
    }

    public class PopupMenu : PopupControl {
        private readonly ContextMenuStrip strip = new ContextMenuStrip();
        public PopupMenu(BarManager manager) {
            ItemLinks = new BarItemLinkCollection(delegate { ItemLinks.Fill(strip.Items); });
        }
        public BarItemLinkCollection ItemLinks { get; }
        internal override ToolStripDropDown DropDown {
            get { return strip; }
        }
    }
}
