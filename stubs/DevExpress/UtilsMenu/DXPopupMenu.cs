// Stand-in for the suite's popup menu (DevExpress.Utils.Menu: DXPopupMenu, DXMenuItem, DXMenuItemCollection):
// a list of captioned items with click handlers, shown as a WinForms ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace DevExpress.Utils.Menu {
    public class DXMenuItem {
        private EventHandler click;
        public DXMenuItem(string caption, EventHandler click, Image image) {
            Caption = caption;
            Image = image;
            this.click = click;
        }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool BeginGroup { get; set; }
        public void GenerateClickEvent() {
            if(click != null) {
                click(this, EventArgs.Empty);
            }
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> {
    }

    public class DXPopupMenu {
        private ContextMenuStrip strip;
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        // The strip is rebuilt from Items on every show, so changes made to Items in between are shown.
        public void Show(BarManager manager, Control control, Point location) {
            if(strip == null) {
                strip = new ContextMenuStrip();
            }
            strip.Items.Clear();
            foreach(DXMenuItem item in Items) {
                if(item.BeginGroup && strip.Items.Count > 0) {
                    strip.Items.Add(new ToolStripSeparator());
                }
                DXMenuItem menuItem = item;
                strip.Items.Add(new ToolStripMenuItem(item.Caption, item.Image, delegate { menuItem.GenerateClickEvent(); }));
            }
            strip.Show(control, location);
        }
    }
}
