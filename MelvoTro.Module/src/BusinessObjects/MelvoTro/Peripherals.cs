namespace MelvoTro.Module.BusinessObjects.MelvoTro {
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Persistent.Base;

    [NavigationItem("Main Files")]
    [DefaultClassOptions]
    [DefaultProperty("PeripheralName")]
    [ImageName("Printer")]
    public class Peripherals : XPLiteObject {
        private Departments fDepartment;
        private EquipmentStatuses fEquipmentStatus;
        private string fPeripheralName;
        private PeripheralTypes fPeripheralType;
        private Users fUser;
        public Peripherals(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Size(40)]
        [Association(@"PeripheralsReferencesDepartments")]
        public Departments Department {
            get { return fDepartment; }
            set { SetPropertyValue<Departments>("Department", ref fDepartment, value); }
        }
        [Size(30)]
        [Association(@"PeripheralsReferencesEquipmentStatuses")]
        public EquipmentStatuses EquipmentStatus {
            get { return fEquipmentStatus; }
            set { SetPropertyValue<EquipmentStatuses>("EquipmentStatus", ref fEquipmentStatus, value); }
        }
        [Key]
        [Size(30)]
        public string PeripheralName {
            get { return fPeripheralName; }
            set { SetPropertyValue<string>("PeripheralName", ref fPeripheralName, value); }
        }
        [Size(30)]
        [Association(@"PeripheralsReferencesPeripheralTypes")]
        public PeripheralTypes PeripheralType {
            get { return fPeripheralType; }
            set { SetPropertyValue<PeripheralTypes>("PeripheralType", ref fPeripheralType, value); }
        }
        [Association(@"PeripheralsReferencesUsers")]
        public Users User {
            get { return fUser; }
            set { SetPropertyValue<Users>("User", ref fUser, value); }
        }
        [Association(@"PeripheralRepairsReferencesPeripherals", typeof(PeripheralRepairs))]
        public XPCollection<PeripheralRepairs> PeripheralRepairsCollection {
            get { return GetCollection<PeripheralRepairs>("PeripheralRepairsCollection"); }
        }
    }
}
