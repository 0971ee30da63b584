namespace MelvoTro.Module.DatabaseUpdate {
    using System;
    using DevExpress.Data.Filtering;
    using DevExpress.Xpo;
    using DevExpress.ExpressApp;
    using DevExpress.ExpressApp.Updating;
    using DevExpress.Persistent.Validation;

    /// <summary>
    /// XAF calls UpdateDatabaseBeforeUpdateSchema ahead of its automatic schema update and
    /// UpdateDatabaseAfterUpdateSchema once the tables match the persistent classes. Both only call
    /// the base implementation, so no data is seeded.
    /// </summary>
    public class Updater : ModuleUpdater {
        public Updater(IObjectSpace objectSpace, Version currentDBVersion) :
            base(objectSpace, currentDBVersion) {
        }
        public override void UpdateDatabaseAfterUpdateSchema() {
            base.UpdateDatabaseAfterUpdateSchema();
        }
        public override void UpdateDatabaseBeforeUpdateSchema() {
            base.UpdateDatabaseBeforeUpdateSchema();
        }
    }
}
