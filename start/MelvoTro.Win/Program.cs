// The application's start: the Windows Forms application with MelvoTroModule (its required modules come in
// through RequiredModuleTypes) over the database named in App.config, set up, updated, and its main window shown.
using System;
using System.Configuration;
using DevExpress.ExpressApp.Win;
using MelvoTro.Module;

namespace MelvoTro.Win {
    public static class Program {
        public static WinApplication CreateApplication(string connectionString) {
            var application = new WinApplication { ApplicationName = "MelvoTro", ConnectionString = connectionString };
            application.Modules.Add(new MelvoTroModule());
            application.Setup();
            application.UpdateDatabase();
            return application;
        }

        [STAThread]
        public static void Main() {
            CreateApplication(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString).Start();
        }
    }
}
