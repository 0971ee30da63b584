// Stand-in for the suite's tab control (DevExpress.XtraTab: XtraTabControl, XtraTabPage, XtraTabPageCollection,
// the page-changed event and the header enums), built on the WinForms TabControl.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTab {
    public enum TabHeaderLocation { Top, Bottom }

    public enum TabOrientation { Default, Vertical }

    public class XtraTabPage : TabPage {
    }

    public class TabPageChangedEventArgs : EventArgs {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPageCollection : IEnumerable<XtraTabPage> {
        private TabControl owner;
        internal XtraTabPageCollection(TabControl owner) {
            this.owner = owner;
        }
        public XtraTabPage Add(string text) {
            XtraTabPage page = new XtraTabPage();
            page.Text = text;
            owner.TabPages.Add(page);
            return page;
        }
        public void Remove(XtraTabPage page) {
            owner.TabPages.Remove(page);
        }
        public IEnumerator<XtraTabPage> GetEnumerator() {
            List<XtraTabPage> pages = new List<XtraTabPage>();
            foreach(TabPage page in owner.TabPages) {
                pages.Add((XtraTabPage)page);
            }
            return pages.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }

    public class XtraTabControl : TabControl {
        public XtraTabControl() {
            TabPages = new XtraTabPageCollection(this);
        }
        public new XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage {
            get { return (XtraTabPage)SelectedTab; }
            set { SelectedIndex = value == null ? -1 : base.TabPages.IndexOf(value); }
        }
        public TabHeaderLocation HeaderLocation {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : TabAlignment.Top; }
        }
        // The WinForms tab control draws its header text horizontally only; the setting is kept as given.
        public TabOrientation HeaderOrientation { get; set; }
        // Default leaves the headers on one row, as the WinForms control does.
        public DevExpress.Utils.DefaultBoolean MultiLine {
            get { return Multiline ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; }
            set { Multiline = value == DevExpress.Utils.DefaultBoolean.True; }
        }
        public event TabPageChangedEventHandler SelectedPageChanged;
        protected override void OnSelectedIndexChanged(EventArgs e) {
            base.OnSelectedIndexChanged(e);
            if(SelectedPageChanged != null) {
                SelectedPageChanged(this, new TabPageChangedEventArgs());
            }
        }
    }
}
