// Stand-in for the suite's skinned form and message box (DevExpress.XtraEditors: XtraForm, XtraMessageBox),
// as the plain WinForms Form and MessageBox; and the look-and-feel namespace the code imports (DevExpress.LookAndFeel).
using System.Windows.Forms;

namespace DevExpress.XtraEditors {
    public class XtraForm : Form {
    }

    public static class XtraMessageBox {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}

namespace DevExpress.LookAndFeel {
    internal static class NamespaceAnchor {
    }
}
