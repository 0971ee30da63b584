// Stand-in for the test runner's mouse actions on Windows controls (DevExpress.ExpressApp.EasyTest.WinAdapter.Testers:
// ActiveActions): clicks, presses, moves and releases are played on the control under the point as the control's
// own mouse events; a drag the pressed control starts is carried to the control under the release point as its
// drag events, in place of the system's drag loop.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.EasyTest.WinAdapter.Testers {
    public class ActiveActions {
        [ThreadStatic]
        private static bool dragging;
        [ThreadStatic]
        private static object dragData;
        private Point position;
        private Control pressedControl;
        // Called by a control that starts a drag; true when a played drag takes the data.
        internal static bool TakeDragData(object data) {
            if(!dragging) {
                return false;
            }
            dragData = data;
            return true;
        }
        public void MouseClick(Control control, Point point) {
            Raise(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
            Raise(control, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, point.X, point.Y, 0));
        }
        // The point is in screen coordinates; with a button pressed the pressed control gets the move.
        public void MoveMousePointTo(Point point) {
            position = point;
            if(pressedControl != null) {
                dragging = true;
                try {
                    Raise(pressedControl, "OnMouseMove", Args(pressedControl, MouseButtons.Left, 0));
                }
                finally {
                    dragging = false;
                }
            }
        }
        public void MouseDown(MouseButtons button) {
            pressedControl = FindControl(position);
            dragData = null;
            if(pressedControl != null) {
                Raise(pressedControl, "OnMouseDown", Args(pressedControl, button, 1));
            }
        }
        public void MouseUp(MouseButtons button) {
            Control target = FindControl(position);
            if(dragData != null && target != null) {
                DataObject data = new DataObject(dragData);
                Raise(target, "OnDragEnter", new DragEventArgs(data, 0, position.X, position.Y, DragDropEffects.All, DragDropEffects.None));
                DragEventArgs over = new DragEventArgs(data, 0, position.X, position.Y, DragDropEffects.All, DragDropEffects.None);
                Raise(target, "OnDragOver", over);
                if(over.Effect != DragDropEffects.None) {
                    Raise(target, "OnDragDrop", new DragEventArgs(data, 0, position.X, position.Y, DragDropEffects.All, over.Effect));
                }
                else {
                    Raise(target, "OnDragLeave", EventArgs.Empty);
                }
            }
            if(pressedControl != null) {
                Raise(pressedControl, "OnMouseUp", Args(pressedControl, button, 1));
            }
            pressedControl = null;
            dragData = null;
        }
        private MouseEventArgs Args(Control control, MouseButtons button, int clicks) {
            Point point = control.PointToClient(position);
            return new MouseEventArgs(button, clicks, point.X, point.Y, 0);
        }
        // The innermost visible control of an open form that holds the screen point.
        private static Control FindControl(Point point) {
            for(int i = Application.OpenForms.Count - 1; i >= 0; i--) {
                Control control = Application.OpenForms[i];
                if(control.Visible && control.RectangleToScreen(control.ClientRectangle).Contains(point)) {
                    Control child;
                    while((child = FindChild(control, control.PointToClient(point))) != null) {
                        control = child;
                    }
                    return control;
                }
            }
            return null;
        }
        private static Control FindChild(Control parent, Point point) {
            foreach(Control child in parent.Controls) {
                if(child.Visible && child.Bounds.Contains(point)) {
                    return child;
                }
            }
            return null;
        }
        private static void Raise(Control control, string method, EventArgs e) {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }
    }
}
