// Stand-in for the suite's layout dragging (DevExpress.XtraLayout.Dragging: LayoutItemDragController,
// DragFrameWindow): the controller finds the item under a point and the side of it nearest the point and
// moves an item there; the frame window marks that place on the layout control.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Dragging {
    public class LayoutItemDragController {
        private enum DropSide { Inside, Left, Right, Top, Bottom }
        private BaseLayoutItem item;
        private BaseLayoutItem target;
        private DropSide side;
        // A point over a group's free area drops into that group (at its end); a point over any other item
        // drops beside it, on its nearest side.
        public LayoutItemDragController(BaseLayoutItem item, LayoutControlGroup root, Point point) {
            this.item = item;
            target = root.ItemAt(point) ?? root;
            if(target is LayoutControlGroup) {
                side = DropSide.Inside;
            } else {
                Rectangle bounds = target.Bounds;
                int left = point.X - bounds.Left, right = bounds.Right - point.X, top = point.Y - bounds.Top, bottom = bounds.Bottom - point.Y;
                int nearest = System.Math.Min(System.Math.Min(left, right), System.Math.Min(top, bottom));
                side = nearest == left ? DropSide.Left : nearest == right ? DropSide.Right : nearest == top ? DropSide.Top : DropSide.Bottom;
            }
        }
        public LayoutItemDragController(BaseLayoutItem item, LayoutItemDragController controller) {
            this.item = item;
            target = controller.target;
            side = controller.side;
        }
        internal Rectangle DropBounds {
            get {
                Rectangle bounds = target.Bounds;
                switch(side) {
                    case DropSide.Left:
                        return new Rectangle(bounds.Left, bounds.Top, 3, bounds.Height);
                    case DropSide.Right:
                        return new Rectangle(bounds.Right - 3, bounds.Top, 3, bounds.Height);
                    case DropSide.Top:
                        return new Rectangle(bounds.Left, bounds.Top, bounds.Width, 3);
                    default:
                        return new Rectangle(bounds.Left, bounds.Bottom - 3, bounds.Width, 3);
                }
            }
        }
        public void Drag() {
            Move();
        }
        // An item that is not placed in the layout (new, or shown only in customization) is placed and shown.
        public void DragWildItem() {
            item.Visibility = LayoutVisibility.Always;
            Move();
        }
        // A side across the group's direction wraps the target in a new borderless group of the other direction.
        private void Move() {
            foreach(BaseLayoutItem inner in item.Descendants()) {
                if(inner == target) {
                    return;
                }
            }
            if(item.Parent != null) {
                item.Parent.RemoveChild(item);
            }
            LayoutControlGroup group = target as LayoutControlGroup;
            if(side == DropSide.Inside) {
                group.AddItem(item);
                return;
            }
            group = (LayoutControlGroup)target.Parent;
            bool horizontal = side == DropSide.Left || side == DropSide.Right;
            if(group.Horizontal != horizontal) {
                LayoutControlGroup wrapper = new LayoutControlGroup();
                wrapper.Horizontal = horizontal;
                wrapper.GroupBordersVisible = false;
                int index = group.IndexOf(target);
                group.RemoveChild(target);
                group.Insert(index, wrapper);
                wrapper.AddItem(target);
                group = wrapper;
            }
            group.Insert(group.IndexOf(target) + (side == DropSide.Right || side == DropSide.Bottom ? 1 : 0), item);
        }
    }

    public class DragFrameWindow : Control {
        public DragFrameWindow(LayoutControl owner) {
            BackColor = SystemColors.Highlight;
            Visible = false;
            owner.AttachControl(this);
        }
        public LayoutItemDragController DragController {
            set {
                Bounds = value != null ? value.DropBounds : Rectangle.Empty;
                BringToFront();
            }
        }
        public void Reset() {
            Bounds = Rectangle.Empty;
        }
    }
}
