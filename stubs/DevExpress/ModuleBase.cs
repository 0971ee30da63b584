// Stand-in for the application framework's module base (DevExpress.ExpressApp.ModuleBase).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Updating;

namespace DevExpress.ExpressApp {
    public interface IObjectSpace { }

    public class XafApplication : Component { }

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
