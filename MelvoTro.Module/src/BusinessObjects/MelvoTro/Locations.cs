namespace MelvoTro.Module.BusinessObjects.MelvoTro {
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Persistent.Base;

    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("Location")]
    [ImageName("BO_Address")]
    public class Locations : XPLiteObject {
        private string fLocation;
        public Locations(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Key]
        [Size(30)]
        public string Location {
            get { return fLocation; }
            set { SetPropertyValue<string>("Location", ref fLocation, value); }
        }
        [Association(@"UsersReferencesLocations", typeof(Users))]
        public XPCollection<Users> UsersCollection {
            get { return GetCollection<Users>("UsersCollection"); }
        }
    }
}
