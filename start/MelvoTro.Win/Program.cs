// The application's start: the Windows Forms application with MelvoTroModule (its required modules come in
// through RequiredModuleTypes) and the application model's node classes (Vallera.Model) over the database named in App.config,
// set up (the model's image sources taking the custom images assembly, CustomImages), updated, and its main window shown.
using System;
using System.Configuration;
using CustomImages;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Win;
using MelvoTro.Module;
using Test.Win.Module.ModelAssembly;

namespace MelvoTro.Win {
    public static class Program {
        public static WinApplication CreateApplication(string connectionString) {
            var application = new WinApplication { ApplicationName = "MelvoTro", ConnectionString = connectionString,
                ModelAssembly = typeof(ModelApplication).Assembly };
            application.Modules.Add(new MelvoTroModule());
            application.Setup();
            var images = (ModelAssemblyResourceImageSource)((ModelApplication)application.Model).ImageSources.AddNode<IModelAssemblyResourceImageSource>(CustomImagesAssemblyInfo.AssemblyName);
            images.AssemblyName = CustomImagesAssemblyInfo.AssemblyName;
            application.UpdateDatabase();
            return application;
        }

        [STAThread]
        public static void Main() {
            CreateApplication(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString).Start();
        }
    }
}
