// Stand-in for the application framework's module base (DevExpress.ExpressApp.ModuleBase), its object space
// and its database updater: a module names the modules it requires and the types it exports, and hands
// the application its updaters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Updating;

namespace DevExpress.ExpressApp {
    public interface IObjectSpace {
        T CreateObject<T>();
        object CreateObject(Type type);
        IList GetObjects(Type type);
        T GetObjectByKey<T>(object key);
        IList ModifiedObjects { get; }
        void Delete(object obj);
        void CommitChanges();
        event EventHandler Committing;
    }

    public class ModuleBase : Component {
        public IList<Type> AdditionalExportedTypes { get; } = new List<Type>();
        public IList<Type> RequiredModuleTypes { get; } = new List<Type>();
        public XafApplication Application { get; private set; }
        public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
            return new ModuleUpdater[0];
        }
        public virtual void Setup(XafApplication application) {
            Application = application;
        }
    }
}

namespace DevExpress.ExpressApp.Updating {
    public class ModuleUpdater {
        public ModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion) {
            ObjectSpace = objectSpace;
            CurrentDBVersion = currentDBVersion;
        }
        protected IObjectSpace ObjectSpace { get; }
        protected Version CurrentDBVersion { get; }
        public virtual void UpdateDatabaseBeforeUpdateSchema() { }
        public virtual void UpdateDatabaseAfterUpdateSchema() { }
    }
}
