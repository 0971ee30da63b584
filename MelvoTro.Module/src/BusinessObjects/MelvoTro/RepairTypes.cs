namespace MelvoTro.Module.BusinessObjects.MelvoTro {
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Persistent.Base;

    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("RepairType")]
    [ImageName("Tools")]
    public class RepairTypes : XPLiteObject {
        private string fRepairType;
        public RepairTypes(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key]
        [Size(30)]
        public string RepairType {
            get { return fRepairType; }
            set { SetPropertyValue<string>("RepairType", ref fRepairType, value); }
        }
        [Association(@"PeripheralRepairsReferencesRepairTypes", typeof(PeripheralRepairs))]
        public XPCollection<PeripheralRepairs> PeripheralRepairsCollection {
            get { return GetCollection<PeripheralRepairs>("PeripheralRepairsCollection"); }
        }
    }
}
