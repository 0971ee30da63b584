// Stand-in for the framework's record of a module's version in the database (DevExpress.ExpressApp.Updating.ModuleInfo).
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Updating {
    public class ModuleInfo : XPLiteObject {
        private string fName;
        private string fVersion;
        public ModuleInfo(Session session) : base(session) { }
        [Key]
        [Size(255)]
        public string Name {
            get { return fName; }
            set { SetPropertyValue<string>("Name", ref fName, value); }
        }
        [Size(30)]
        public string Version {
            get { return fVersion; }
            set { SetPropertyValue<string>("Version", ref fVersion, value); }
        }
    }
}
