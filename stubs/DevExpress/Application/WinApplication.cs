// Stand-in for the framework's Windows Forms application (DevExpress.ExpressApp.Win.WinApplication): once set
// up and updated, it shows the main window.
namespace DevExpress.ExpressApp.Win {
    public class WinApplication : XafApplication {
        public void Start() {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.Run(new MainForm(this));
        }
    }
}
