// Stand-in for the application framework's application (DevExpress.ExpressApp.XafApplication): it loads its
// modules with the modules they require, collects their exported types, creates the application model from the
// node classes of ModelAssembly (handed in by the start), sets the modules up, creates object spaces
// over the database of its connection string and runs the modules' updaters.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Updating;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.ExpressApp {
    public class ObjectSpaceCreatedEventArgs : EventArgs {
        public ObjectSpaceCreatedEventArgs(IObjectSpace objectSpace) { ObjectSpace = objectSpace; }
        public IObjectSpace ObjectSpace { get; }
    }

    public class XafApplication : Component {
        public string ApplicationName { get; set; }
        public string ConnectionString { get; set; }
        public IList<ModuleBase> Modules { get; } = new List<ModuleBase>();
        public IList<Type> ExportedTypes { get; } = new List<Type>();
        public Assembly ModelAssembly { get; set; }
        public IModelApplication Model { get; private set; }
        public event EventHandler<ObjectSpaceCreatedEventArgs> ObjectSpaceCreated;

        public void Setup() {
            var loaded = new List<ModuleBase>();
            foreach(ModuleBase module in Modules) Load(module, loaded);
            Modules.Clear();
            foreach(ModuleBase module in loaded) {
                Modules.Add(module);
                IEnumerable<Type> persistent = module.GetType().Assembly.GetExportedTypes().Where(XPClassInfo.IsPersistent);
                foreach(Type type in persistent.Concat(module.AdditionalExportedTypes).Where(t => !ExportedTypes.Contains(t)))
                    ExportedTypes.Add(type);
            }
            CaptionHelper.ApplicationModel = Model = ModelApplicationCreator.CreateApplicationModel(ModelAssembly, ExportedTypes);
            foreach(ModuleBase module in Modules) module.Setup(this);
        }
        // A module comes after the modules it requires; each module type is loaded once.
        static void Load(ModuleBase module, List<ModuleBase> loaded) {
            if(loaded.Any(m => m.GetType() == module.GetType())) return;
            foreach(Type required in module.RequiredModuleTypes) Load((ModuleBase)Activator.CreateInstance(required), loaded);
            loaded.Add(module);
        }

        public IObjectSpace CreateObjectSpace() {
            IObjectSpace objectSpace = new XPObjectSpace(new Session(ConnectionString));
            ObjectSpaceCreated?.Invoke(this, new ObjectSpaceCreatedEventArgs(objectSpace));
            return objectSpace;
        }

        // Runs the modules' updaters: every step before the schema, the schema of the exported types, every step
        // after it; each module's version is kept in the database for the next run.
        public void UpdateDatabase() {
            var objectSpace = (XPObjectSpace)CreateObjectSpace();
            var updaters = new List<ModuleUpdater>();
            foreach(ModuleBase module in Modules) {
                string name = module.GetType().FullName;
                ModuleInfo info = objectSpace.GetObjectByKey<ModuleInfo>(name) ?? objectSpace.CreateObject<ModuleInfo>();
                updaters.AddRange(module.GetModuleUpdaters(objectSpace, new Version(info.Version ?? "0.0.0.0")));
                info.Name = name;
                info.Version = module.GetType().Assembly.GetName().Version.ToString();
            }
            foreach(ModuleUpdater updater in updaters) updater.UpdateDatabaseBeforeUpdateSchema();
            objectSpace.Session.UpdateSchema(ExportedTypes.ToArray());
            foreach(ModuleUpdater updater in updaters) updater.UpdateDatabaseAfterUpdateSchema();
            objectSpace.CommitChanges();
        }
    }
}
