// Stand-in for the suite's toolbar manager (DevExpress.XtraBars: BarManager, Bar, BarOptionsBar, the dock
// controls and the bar's link list): each bar becomes a WinForms ToolStrip docked on the manager's Form.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public enum BarDockStyle { Top, Bottom }

    public class BarDockControl : Control {
    }

    // The bars are docked on the manager's Form itself; the dock controls are only kept here.
    public class BarDockControls : Collection<BarDockControl> {
    }

    public class BarManagerItems : Collection<BarItem> {
        public void AddRange(BarItem[] items) {
            foreach(BarItem item in items) {
                Add(item);
            }
        }
    }

    public class BarManager : Component, ISupportInitialize {
        private int initCount;
        private Control form;
        internal readonly List<Bar> Bars = new List<Bar>();
        public BarManager(IContainer container) {
            container.Add(this);
        }
        public bool AllowCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public Control Form {
            get { return form; }
            set {
                form = value;
                AttachBars();
            }
        }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public BarManagerItems Items { get; } = new BarManagerItems();
        public void BeginInit() {
            initCount++;
        }
        public void EndInit() {
            initCount--;
            AttachBars();
        }
        // The bars' toolbars are built once the manager is initialized and has a form to dock them on.
        private void AttachBars() {
            if(initCount == 0 && form != null) {
                foreach(Bar bar in Bars) {
                    bar.Attach(form);
                }
            }
        }
    }

    public class BarOptionsBar {
        public bool AllowDelete { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool UseWholeRow { get; set; }
        public bool DrawDragBorder { get; set; } = true;
    }

    public class LinkPersistInfo {
        public LinkPersistInfo(BarItem item) : this(item, false) {
        }
        public LinkPersistInfo(BarItem item, bool beginGroup) {
            Item = item;
            BeginGroup = beginGroup;
        }
        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    public class LinksPersistInfo : Collection<LinkPersistInfo> {
        public void AddRange(LinkPersistInfo[] infos) {
            foreach(LinkPersistInfo info in infos) {
                Add(info);
            }
        }
    }

    public class Bar {
        private string barName;
        private ToolStrip toolStrip;
        public Bar(BarManager manager, string barName) {
            this.barName = barName;
            manager.Bars.Add(this);
        }
        public BarDockStyle DockStyle { get; set; }
        public BarOptionsBar OptionsBar { get; } = new BarOptionsBar();
        public LinksPersistInfo LinksPersistInfo { get; } = new LinksPersistInfo();
        internal void Attach(Control form) {
            if(toolStrip != null) {
                return;
            }
            toolStrip = new ToolStrip();
            toolStrip.Name = barName;
            toolStrip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            toolStrip.GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
            foreach(LinkPersistInfo info in LinksPersistInfo) {
                if(info.BeginGroup && toolStrip.Items.Count > 0) {
                    toolStrip.Items.Add(new ToolStripSeparator());
                }
                toolStrip.Items.Add(info.Item.CreateView(false));
            }
            form.Controls.Add(toolStrip);
        }
    }
}
