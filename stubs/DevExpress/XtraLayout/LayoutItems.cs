// Stand-in for the suite's layout items (DevExpress.XtraLayout: BaseLayoutItem, LayoutControlItem,
// EmptySpaceItem, LayoutControlGroup, TabbedControlGroup, LayoutGroupCollection; .Utils.LayoutVisibility):
// a tree of items that a LayoutControl arranges top to bottom (or side by side in a horizontal group),
// placing each item's WinForms control beside its caption, and paints.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils {
    public enum LayoutVisibility { Always, OnlyInCustomization }
}

namespace DevExpress.XtraLayout {
    public class BaseLayoutItem : Component {
        internal const int ItemHeight = 26;
        private string text;
        private bool selected;
        private LayoutVisibility visibility;
        public string Text {
            get { return text; }
            set {
                text = value;
                Changed();
            }
        }
        public LayoutVisibility Visibility {
            get { return visibility; }
            set {
                visibility = value;
                Changed();
            }
        }
        public bool Selected {
            get { return selected; }
            set {
                selected = value;
                if(Owner != null) {
                    Owner.Invalidate();
                }
            }
        }
        // Hidden items were taken out of the layout by LayoutControl.HideItem; they keep their owner.
        public bool IsHidden { get; internal set; }
        public LayoutControl Owner { get; private set; }
        public BaseLayoutItem Parent { get; internal set; }
        public Rectangle Bounds { get; internal set; }
        // Shown now: placed under the owner's root, not hidden, and on the selected page of every tabbed group above.
        public bool Visible {
            get {
                if(Owner == null || IsHidden || visibility != LayoutVisibility.Always) {
                    return false;
                }
                BaseLayoutItem item = this;
                while(item.Parent != null) {
                    TabbedControlGroup tabbedGroup = item.Parent as TabbedControlGroup;
                    if(tabbedGroup != null && tabbedGroup.SelectedPage != item) {
                        return false;
                    }
                    item = item.Parent;
                }
                return item == Owner.Root;
            }
        }
        public void RestoreFromCustomization() {
            if(!IsHidden) {
                return;
            }
            IsHidden = false;
            Owner.Unhide(this);
            if(Parent == null) {
                Owner.Root.AddItem(this);
            }
            Changed();
        }
        protected void Changed() {
            if(Owner != null) {
                Owner.OnItemChanged();
            }
        }
        internal IEnumerable<BaseLayoutItem> Descendants() {
            yield return this;
            foreach(BaseLayoutItem child in Children) {
                foreach(BaseLayoutItem item in child.Descendants()) {
                    yield return item;
                }
            }
        }
        internal virtual IEnumerable<BaseLayoutItem> Children {
            get { return new BaseLayoutItem[0]; }
        }
        // An item keeps its owner once it has one, also while hidden or moved between groups.
        internal void SetOwner(LayoutControl owner) {
            if(owner == null) {
                return;
            }
            foreach(BaseLayoutItem item in Descendants()) {
                item.Owner = owner;
                item.OnOwnerSet();
            }
        }
        internal virtual void OnOwnerSet() {
        }
        internal virtual void RemoveChild(BaseLayoutItem child) {
        }
        internal virtual int PreferredHeight() {
            return ItemHeight;
        }
        internal virtual void Arrange(Rectangle bounds) {
            Bounds = bounds;
        }
        // Takes the item off the screen: its bounds are emptied and its controls hidden.
        internal virtual void Conceal() {
            Bounds = Rectangle.Empty;
        }
        internal virtual BaseLayoutItem ItemAt(Point point) {
            return Bounds.Contains(point) ? this : null;
        }
        internal virtual void Paint(Graphics graphics) {
            if(selected) {
                using(Pen pen = new Pen(SystemColors.Highlight, 2)) {
                    graphics.DrawRectangle(pen, Rectangle.Inflate(Bounds, -1, -1));
                }
            }
        }
    }

    public class LayoutControlItem : BaseLayoutItem {
        private Control control;
        public Control Control {
            get { return control; }
            set {
                control = value;
                OnOwnerSet();
            }
        }
        internal override void OnOwnerSet() {
            if(Owner != null && control != null) {
                Owner.AttachControl(control);
            }
        }
        public bool TextVisible { get; set; } = true;
        // The caption follows the item's left padding, where a press grabs the item itself.
        internal const int Padding = 12;
        internal Rectangle TextBounds {
            get {
                int width = !TextVisible || string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, Owner.Font).Width + 6;
                return new Rectangle(Bounds.X + Padding, Bounds.Y, Math.Min(width, Bounds.Width / 2), Bounds.Height);
            }
        }
        internal override void Arrange(Rectangle bounds) {
            base.Arrange(bounds);
            if(control != null) {
                Rectangle text = TextBounds;
                control.Bounds = new Rectangle(text.Right + 3, bounds.Y + 3, bounds.Right - text.Right - 6, bounds.Height - 6);
                control.Visible = true;
            }
        }
        internal override void Conceal() {
            base.Conceal();
            if(control != null) {
                control.Visible = false;
            }
        }
        internal override void Paint(Graphics graphics) {
            if(TextVisible) {
                TextRenderer.DrawText(graphics, Text, Owner.Font, TextBounds, Owner.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
            base.Paint(graphics);
        }
    }

    public class EmptySpaceItem : BaseLayoutItem {
    }

    public class LayoutControlGroup : BaseLayoutItem {
        internal const int CaptionHeight = 20;
        private readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        public IEnumerable<BaseLayoutItem> Items {
            get { return items.ToArray(); }
        }
        public bool Horizontal { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public BaseLayoutItem AddItem(BaseLayoutItem item) {
            Insert(items.Count, item);
            return item;
        }
        internal int IndexOf(BaseLayoutItem item) {
            return items.IndexOf(item);
        }
        internal void Insert(int index, BaseLayoutItem item) {
            items.Insert(index, item);
            item.Parent = this;
            item.SetOwner(Owner);
            Changed();
        }
        internal override void RemoveChild(BaseLayoutItem child) {
            items.Remove(child);
            child.Parent = null;
            Changed();
        }
        public void ClearSelection() {
            foreach(BaseLayoutItem item in Descendants()) {
                item.Selected = false;
            }
        }
        internal override IEnumerable<BaseLayoutItem> Children {
            get { return items.ToArray(); }
        }
        private List<BaseLayoutItem> PlacedItems {
            get { return items.FindAll(item => item.Visibility == LayoutVisibility.Always); }
        }
        internal Rectangle CaptionBounds {
            get { return GroupBordersVisible ? new Rectangle(Bounds.X, Bounds.Y, Bounds.Width, CaptionHeight) : Rectangle.Empty; }
        }
        private Rectangle ContentBounds(Rectangle bounds) {
            return GroupBordersVisible ? new Rectangle(bounds.X + 4, bounds.Y + CaptionHeight, bounds.Width - 8, bounds.Height - CaptionHeight - 4) : bounds;
        }
        internal override int PreferredHeight() {
            int height = 0;
            foreach(BaseLayoutItem item in PlacedItems) {
                height = Horizontal ? Math.Max(height, item.PreferredHeight()) : height + item.PreferredHeight();
            }
            return Math.Max(height, ItemHeight) + (GroupBordersVisible ? CaptionHeight + 4 : 0);
        }
        internal override void Arrange(Rectangle bounds) {
            base.Arrange(bounds);
            Rectangle content = ContentBounds(bounds);
            List<BaseLayoutItem> placed = PlacedItems;
            int offset = 0;
            for(int i = 0; i < placed.Count; i++) {
                if(Horizontal) {
                    int right = content.Width * (i + 1) / placed.Count;
                    placed[i].Arrange(new Rectangle(content.X + offset, content.Y, right - offset, content.Height));
                    offset = right;
                } else {
                    int height = placed[i].PreferredHeight();
                    placed[i].Arrange(new Rectangle(content.X, content.Y + offset, content.Width, height));
                    offset += height;
                }
            }
            foreach(BaseLayoutItem item in items) {
                if(!placed.Contains(item)) {
                    item.Conceal();
                }
            }
        }
        internal override void Conceal() {
            base.Conceal();
            foreach(BaseLayoutItem item in items) {
                item.Conceal();
            }
        }
        internal override BaseLayoutItem ItemAt(Point point) {
            if(!Bounds.Contains(point)) {
                return null;
            }
            foreach(BaseLayoutItem item in PlacedItems) {
                BaseLayoutItem found = item.ItemAt(point);
                if(found != null) {
                    return found;
                }
            }
            return this;
        }
        internal override void Paint(Graphics graphics) {
            if(GroupBordersVisible) {
                graphics.DrawRectangle(SystemPens.ControlDark, new Rectangle(Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1));
                TextRenderer.DrawText(graphics, Text, Owner.Font, CaptionBounds, Owner.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
            }
            foreach(BaseLayoutItem item in PlacedItems) {
                item.Paint(graphics);
            }
            base.Paint(graphics);
        }
    }

    public class LayoutGroupCollection : ReadOnlyCollection<LayoutControlGroup> {
        internal LayoutGroupCollection(IList<LayoutControlGroup> pages) : base(pages) {
        }
    }

    // Shows the selected page's group under a row of page headers.
    public class TabbedControlGroup : BaseLayoutItem {
        private const int HeaderHeight = 22;
        private readonly List<LayoutControlGroup> pages = new List<LayoutControlGroup>();
        private readonly List<Rectangle> headers = new List<Rectangle>();
        private int selectedTabPageIndex;
        public TabbedControlGroup() {
            TabPages = new LayoutGroupCollection(pages);
        }
        public LayoutGroupCollection TabPages { get; }
        public int SelectedTabPageIndex {
            get { return selectedTabPageIndex; }
            set {
                selectedTabPageIndex = value;
                if(Owner != null) {
                    Owner.ArrangeItems();
                }
            }
        }
        internal LayoutControlGroup SelectedPage {
            get { return selectedTabPageIndex >= 0 && selectedTabPageIndex < pages.Count ? pages[selectedTabPageIndex] : null; }
        }
        public LayoutControlGroup AddTabPage(string text) {
            LayoutControlGroup page = new LayoutControlGroup();
            page.Text = text;
            page.GroupBordersVisible = false;
            page.Parent = this;
            pages.Add(page);
            page.SetOwner(Owner);
            Changed();
            return page;
        }
        internal override IEnumerable<BaseLayoutItem> Children {
            get { return pages.ToArray(); }
        }
        internal override void RemoveChild(BaseLayoutItem child) {
            pages.Remove((LayoutControlGroup)child);
            child.Parent = null;
            selectedTabPageIndex = Math.Min(selectedTabPageIndex, pages.Count - 1);
            Changed();
        }
        internal int PageAt(Point point) {
            return headers.FindIndex(header => header.Contains(point));
        }
        internal override int PreferredHeight() {
            int height = ItemHeight;
            foreach(LayoutControlGroup page in pages) {
                height = Math.Max(height, page.PreferredHeight());
            }
            return height + HeaderHeight + 4;
        }
        internal override void Arrange(Rectangle bounds) {
            base.Arrange(bounds);
            headers.Clear();
            int x = bounds.X;
            foreach(LayoutControlGroup page in pages) {
                int width = TextRenderer.MeasureText(page.Text ?? "", Owner.Font).Width + 12;
                headers.Add(new Rectangle(x, bounds.Y, width, HeaderHeight));
                x += width;
            }
            foreach(LayoutControlGroup page in pages) {
                if(page == SelectedPage) {
                    page.Arrange(new Rectangle(bounds.X + 2, bounds.Y + HeaderHeight + 2, bounds.Width - 4, bounds.Height - HeaderHeight - 4));
                } else {
                    page.Conceal();
                }
            }
        }
        internal override void Conceal() {
            base.Conceal();
            foreach(LayoutControlGroup page in pages) {
                page.Conceal();
            }
        }
        internal override BaseLayoutItem ItemAt(Point point) {
            if(!Bounds.Contains(point)) {
                return null;
            }
            BaseLayoutItem found = PageAt(point) < 0 && SelectedPage != null ? SelectedPage.ItemAt(point) : null;
            return found ?? this;
        }
        internal override void Paint(Graphics graphics) {
            graphics.DrawRectangle(SystemPens.ControlDark, new Rectangle(Bounds.X, Bounds.Y + HeaderHeight, Bounds.Width - 1, Bounds.Height - HeaderHeight - 1));
            for(int i = 0; i < headers.Count; i++) {
                if(i == selectedTabPageIndex) {
                    graphics.FillRectangle(SystemBrushes.Window, headers[i]);
                }
                graphics.DrawRectangle(SystemPens.ControlDark, headers[i]);
                TextRenderer.DrawText(graphics, pages[i].Text, Owner.Font, headers[i], Owner.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            if(SelectedPage != null) {
                SelectedPage.Paint(graphics);
            }
            base.Paint(graphics);
        }
    }
}
