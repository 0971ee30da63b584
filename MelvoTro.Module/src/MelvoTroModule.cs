/*
 * Declares the XAF module that carries the persistent classes. Its constructor runs the
 * designer-built InitializeComponent, which registers the exported base types and the required
 * modules, and GetModuleUpdaters supplies the database updater.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.Security;
using DevExpress.Persistent.BaseImpl;
using DevExpress.ExpressApp.Templates;
using DevExpress.Xpo;
namespace MelvoTro.Module {
    public sealed partial class MelvoTroModule : ModuleBase {
        public MelvoTroModule() {
            InitializeComponent();
        }
        /// <summary>
        /// Returns a single Updater built with the given object space and stored version. XAF runs
        /// it when it checks and upgrades the database.
        /// </summary>
        public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
            return new ModuleUpdater[] { updater };
        }
        public override void Setup(XafApplication application){
            base.Setup(application);
        }
    }
}
