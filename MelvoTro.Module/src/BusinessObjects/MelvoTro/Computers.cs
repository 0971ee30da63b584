namespace MelvoTro.Module.BusinessObjects.MelvoTro {
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Persistent.Base;

    [NavigationItem("Main Files")]
    [DefaultClassOptions]
    [DefaultProperty("ID")]
    [ImageName("BO_Unknown")]
    public class Computers : XPLiteObject {
        private ComputerTypes fComputerType;
        private Departments fDepartment;
        private EquipmentStatuses fEquipmentStatus;
        private int fID;
        private OperatingSystems fOperatingSystem;
        private Users fUser;
        public Computers(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Size(30)]
        [Association(@"ComputersReferencesComputerTypes")]
        public ComputerTypes ComputerType {
            get { return fComputerType; }
            set { SetPropertyValue<ComputerTypes>("ComputerType", ref fComputerType, value); }
        }
        [Size(40)]
        [Association(@"ComputersReferencesDepartments")]
        public Departments Department {
            get { return fDepartment; }
            set { SetPropertyValue<Departments>("Department", ref fDepartment, value); }
        }
        [Size(30)]
        [Association(@"ComputersReferencesEquipmentStatuses")]
        public EquipmentStatuses EquipmentStatus {
            get { return fEquipmentStatus; }
            set { SetPropertyValue<EquipmentStatuses>("EquipmentStatus", ref fEquipmentStatus, value); }
        }
        [Key(true)]
        public int ID {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        [Size(50)]
        [Association(@"ComputersReferencesOperatingSystems")]
        public OperatingSystems OperatingSystem {
            get { return fOperatingSystem; }
            set { SetPropertyValue<OperatingSystems>("OperatingSystem", ref fOperatingSystem, value); }
        }
        [Association(@"ComputersReferencesUsers")]
        public Users User {
            get { return fUser; }
            set { SetPropertyValue<Users>("User", ref fUser, value); }
        }
    }
}
