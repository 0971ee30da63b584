namespace MelvoTro.Module.BusinessObjects.MelvoTro {
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Persistent.Base;

    [NavigationItem("Main Files")]
    [DefaultClassOptions]
    [DefaultProperty("ID")]
    [ImageName("application")]
    public class SoftwarePrograms : XPLiteObject {
        private Departments fDepartment;
        private int fID;
        private ProgramNames fProgramName;
        private Users fUser;
        public SoftwarePrograms(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Size(40)]
        [Association(@"SoftwareProgramsReferencesDepartments")]
        public Departments Department {
            get { return fDepartment; }
            set { SetPropertyValue<Departments>("Department", ref fDepartment, value); }
        }
        [Key(true)]
        public int ID {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        [Size(55)]
        [Association(@"SoftwareProgramsReferencesProgramNames")]
        public ProgramNames ProgramName {
            get { return fProgramName; }
            set { SetPropertyValue<ProgramNames>("ProgramName", ref fProgramName, value); }
        }
        [Association(@"SoftwareProgramsReferencesUsers")]
        public Users User {
            get { return fUser; }
            set { SetPropertyValue<Users>("User", ref fUser, value); }
        }
    }
}
