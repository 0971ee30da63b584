// Stand-in for the suite's layout control (DevExpress.XtraLayout: LayoutControl, the popup-menu event;
// .HitInfo: hit information; .Localization: the localizer of its menu captions): a WinForms control holding
// a tree of layout items under Root. It arranges the items, hides and restores them, selects them, renames
// the selected one in place, tells what lies under a point and offers a right-click customization menu.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Localization;

namespace DevExpress.XtraLayout.HitInfo {
    public enum LayoutItemHitTest { None, Item, TextClient, CaptionClient }

    public class BaseLayoutItemHitInfo {
        internal BaseLayoutItemHitInfo(LayoutItemHitTest hitType, BaseLayoutItem item) {
            HitType = hitType;
            Item = item;
        }
        public LayoutItemHitTest HitType { get; }
        public BaseLayoutItem Item { get; }
    }

    public class TabbedGroupHitInfo : BaseLayoutItemHitInfo {
        internal TabbedGroupHitInfo(TabbedControlGroup item, int hotPageIndex) : base(LayoutItemHitTest.Item, item) {
            TabbedGroupHotPageIndex = hotPageIndex;
        }
        // The index of the page whose header is under the point, or -1.
        public int TabbedGroupHotPageIndex { get; }
    }
}

namespace DevExpress.XtraLayout.Localization {
    public enum LayoutStringId { ContextInvisibleItems, ContextHideItem, ContextResetLayout }

    public class LayoutLocalizer {
        public static LayoutLocalizer Active { get; set; } = new LayoutLocalizer();
        public virtual string GetLocalizedString(LayoutStringId id) {
            switch(id) {
                case LayoutStringId.ContextInvisibleItems:
                    return "Hidden Items";
                case LayoutStringId.ContextHideItem:
                    return "Hide Item";
                default:
                    return "Reset Layout";
            }
        }
    }
}

namespace DevExpress.XtraLayout {
    public class PopupMenuShowingEventArgs : EventArgs {
        public PopupMenuShowingEventArgs(DXPopupMenu menu) {
            Menu = menu;
        }
        public DXPopupMenu Menu { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class LayoutControl : Control, ISupportInitialize {
        private int updateCount;
        private bool changePending;
        private readonly List<BaseLayoutItem> hiddenItems = new List<BaseLayoutItem>();
        public LayoutControl() {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Root = new LayoutControlGroup();
            Root.GroupBordersVisible = false;
            Root.SetOwner(this);
        }
        public LayoutControlGroup Root { get; }
        public IEnumerable<BaseLayoutItem> HiddenItems {
            get { return hiddenItems.ToArray(); }
        }
        public bool IsModified { get; private set; }
        public virtual void SetIsModified(bool value) {
            IsModified = value;
        }
        // Raised after items were added, moved, hidden, restored, renamed or had their visibility changed;
        // within BeginUpdate/EndUpdate, once at the last EndUpdate.
        public event EventHandler Changed;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        // Raised when the user asks for the default layout from the customization menu.
        public event EventHandler DefaultLayoutLoaded;
        public void BeginInit() {
            BeginUpdate();
        }
        public void EndInit() {
            EndUpdate();
        }
        public void BeginUpdate() {
            updateCount++;
        }
        public void EndUpdate() {
            updateCount--;
            if(updateCount <= 0) {
                Apply();
            }
        }
        internal void OnItemChanged() {
            changePending = true;
            if(updateCount <= 0) {
                Apply();
            }
        }
        private void Apply() {
            ArrangeItems();
            if(changePending) {
                changePending = false;
                SetIsModified(true);
                if(Changed != null) {
                    Changed(this, EventArgs.Empty);
                }
            }
        }
        internal void ArrangeItems() {
            if(updateCount <= 0) {
                Root.Arrange(Rectangle.Inflate(ClientRectangle, -4, -4));
                Invalidate();
            }
        }
        public void HideItem(BaseLayoutItem item) {
            if(item.Parent != null) {
                item.Parent.RemoveChild(item);
            }
            item.IsHidden = true;
            if(!hiddenItems.Contains(item)) {
                hiddenItems.Add(item);
            }
            item.Conceal();
            OnItemChanged();
        }
        // Takes every item out of the layout and out of the hidden items, to build the layout anew.
        internal void ClearItems() {
            foreach(BaseLayoutItem item in Root.Items) {
                item.Conceal();
                Root.RemoveChild(item);
            }
            hiddenItems.Clear();
        }
        // A drag that an automated test plays is carried by the test, not by the system's drag loop.
        public new DragDropEffects DoDragDrop(object data, DragDropEffects allowedEffects) {
            if(DevExpress.ExpressApp.EasyTest.WinAdapter.Testers.ActiveActions.TakeDragData(data)) {
                return allowedEffects;
            }
            return base.DoDragDrop(data, allowedEffects);
        }
        internal void Unhide(BaseLayoutItem item) {
            hiddenItems.Remove(item);
        }
        public BaseLayoutItemHitInfo CalcHitInfo(Point point) {
            BaseLayoutItem item = Root.ItemAt(point);
            if(item is TabbedControlGroup) {
                return new TabbedGroupHitInfo((TabbedControlGroup)item, ((TabbedControlGroup)item).PageAt(point));
            }
            if(item is LayoutControlGroup && ((LayoutControlGroup)item).CaptionBounds.Contains(point)) {
                return new BaseLayoutItemHitInfo(LayoutItemHitTest.CaptionClient, item);
            }
            if(item is LayoutControlItem && ((LayoutControlItem)item).TextBounds.Contains(point)) {
                return new BaseLayoutItemHitInfo(LayoutItemHitTest.TextClient, item);
            }
            return new BaseLayoutItemHitInfo(item == null ? LayoutItemHitTest.None : LayoutItemHitTest.Item, item);
        }
        // Edits the selected item's caption in a text box over the item; Enter or leaving the box applies it,
        // Escape drops it.
        public void RenameSelectedItem() {
            BaseLayoutItem item = null;
            foreach(BaseLayoutItem candidate in Root.Descendants()) {
                if(candidate.Selected && candidate != Root) {
                    item = candidate;
                    break;
                }
            }
            if(item == null) {
                return;
            }
            TextBox box = new TextBox();
            box.Text = item.Text;
            box.Bounds = new Rectangle(item.Bounds.X, item.Bounds.Y + 2, Math.Max(item.Bounds.Width / 2, 80), 20);
            bool done = false;
            Action<bool> finish = delegate (bool apply) {
                if(!done) {
                    done = true;
                    if(apply) {
                        item.Text = box.Text;
                    }
                    BeginInvoke((Action)delegate { Controls.Remove(box); box.Dispose(); });
                }
            };
            box.KeyDown += delegate (object sender, KeyEventArgs e) {
                if(e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) {
                    finish(e.KeyCode == Keys.Enter);
                }
            };
            box.LostFocus += delegate { finish(true); };
            Controls.Add(box);
            box.BringToFront();
            box.Focus();
            box.SelectAll();
        }
        protected virtual bool AllowCustomizationMenu {
            get { return true; }
        }
        private void ShowCustomizationMenu(Point location) {
            BaseLayoutItem item = CalcHitInfo(location).Item;
            DXPopupMenu menu = new DXPopupMenu();
            if(item != null && item != Root) {
                menu.Items.Add(new DXMenuItem(LayoutLocalizer.Active.GetLocalizedString(LayoutStringId.ContextHideItem),
                    delegate { HideItem(item); }, null));
            }
            menu.Items.Add(new DXMenuItem(LayoutLocalizer.Active.GetLocalizedString(LayoutStringId.ContextInvisibleItems),
                delegate { ShowHiddenItems(location); }, null));
            menu.Items.Add(new DXMenuItem(LayoutLocalizer.Active.GetLocalizedString(LayoutStringId.ContextResetLayout),
                delegate {
                    if(DefaultLayoutLoaded != null) {
                        DefaultLayoutLoaded(this, EventArgs.Empty);
                    }
                }, null));
            if(PopupMenuShowing != null) {
                PopupMenuShowing(this, new PopupMenuShowingEventArgs(menu));
            }
            if(menu.Items.Count > 0) {
                menu.Show(null, this, location);
            }
        }
        private void ShowHiddenItems(Point location) {
            DXPopupMenu menu = new DXPopupMenu();
            foreach(BaseLayoutItem item in hiddenItems) {
                BaseLayoutItem hiddenItem = item;
                menu.Items.Add(new DXMenuItem(item.Text, delegate { hiddenItem.RestoreFromCustomization(); }, null));
            }
            menu.Show(null, this, location);
        }
        // An item's control and the drag frame pass their mouse and drag events on to this control, so that
        // clicks and drops on them reach the layout's handlers in this control's coordinates.
        internal void AttachControl(Control control) {
            if(control.Parent == this) {
                return;
            }
            Controls.Add(control);
            control.AllowDrop = true;
            control.MouseDown += delegate (object sender, MouseEventArgs e) { OnMouseDown(Translate(control, e)); };
            control.MouseMove += delegate (object sender, MouseEventArgs e) { OnMouseMove(Translate(control, e)); };
            control.MouseUp += delegate (object sender, MouseEventArgs e) { OnMouseUp(Translate(control, e)); };
            control.DragEnter += delegate (object sender, DragEventArgs e) { OnDragEnter(e); };
            control.DragOver += delegate (object sender, DragEventArgs e) { OnDragOver(e); };
            control.DragDrop += delegate (object sender, DragEventArgs e) { OnDragDrop(e); };
            control.DragLeave += delegate (object sender, EventArgs e) { OnDragLeave(e); };
        }
        private MouseEventArgs Translate(Control control, MouseEventArgs e) {
            Point point = PointToClient(control.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, point.X, point.Y, e.Delta);
        }
        protected override void OnMouseDown(MouseEventArgs e) {
            TabbedGroupHitInfo hitInfo = CalcHitInfo(e.Location) as TabbedGroupHitInfo;
            if(hitInfo != null && hitInfo.TabbedGroupHotPageIndex >= 0) {
                ((TabbedControlGroup)hitInfo.Item).SelectedTabPageIndex = hitInfo.TabbedGroupHotPageIndex;
            }
            base.OnMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            if(e.Button == MouseButtons.Right && AllowCustomizationMenu) {
                ShowCustomizationMenu(e.Location);
            }
        }
        protected override void OnResize(EventArgs e) {
            base.OnResize(e);
            ArrangeItems();
        }
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            Root.Paint(e.Graphics);
        }
    }
}
