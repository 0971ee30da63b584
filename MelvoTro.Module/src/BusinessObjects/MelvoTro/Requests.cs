namespace MelvoTro.Module.BusinessObjects.MelvoTro {
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Persistent.Base;

    [NavigationItem("Main Files")]
    [DefaultClassOptions]
    [DefaultProperty("ID")]
    [ImageName("BO_Task")]
    public class Requests : XPLiteObject {
        private Departments fDepartment;
        private int fID;
        private Users fUser;
        public Requests(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Size(40)]
        [Association(@"RequestsReferencesDepartments")]
        public Departments Department {
            get { return fDepartment; }
            set { SetPropertyValue<Departments>("Department", ref fDepartment, value); }
        }
        [Key(true)]
        public int ID {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        [Association(@"RequestsReferencesUsers")]
        public Users User {
            get { return fUser; }
            set { SetPropertyValue<Users>("User", ref fUser, value); }
        }
    }
}
