/*
 * Defines the XPO persistent classes for knowledge-base entries, users, text-keyed lookup tables
 * and peripheral repair records. Each derives from XPLiteObject, so its table has no
 * optimistic-lock column or deferred-deletion marker, and a delete removes the row. KnowledgeBase,
 * Users and PeripheralRepairs use a database-generated integer key, while each lookup class uses
 * its own text value as a key the user supplies. Matching Association names link a reference
 * property on one class to an XPCollection on the other, so setting a reference also places the
 * object in the other side's collection. Every setter goes through SetPropertyValue, which raises
 * the change notifications that XAF editors and validation rely on.
 */
namespace MelvoTro.Module.BusinessObjects.MelvoTro {
    using System;
    using System.ComponentModel;
    using DevExpress.Xpo;
    using DevExpress.Data.Filtering;
    using DevExpress.Persistent.Base;
    using DevExpress.Persistent.BaseImpl;
    using DevExpress.Persistent.Validation;
    
    /// <summary>
    /// Shown in the Main Files navigation group. Because DefaultProperty is ID, an entry's caption
    /// in lookups and detail headers is its generated number rather than its Title.
    /// </summary>
    [NavigationItem("Main Files")]
    [ImageName("FAQs")]
    [DefaultClassOptions]
    [DefaultProperty("ID")]
    public class KnowledgeBase : XPLiteObject {
        /// <summary>
        /// Backing fields for the persistent properties below. They are written only through
        /// SetPropertyValue, so assigning a field directly would skip change tracking.
        /// </summary>
        private int fID;
        private string fItem;
        private string fKeywords;
        private string fTitle;
        private string fUrl;
        /// <summary>
        /// XPO uses this session constructor both to create new objects and to load stored ones.
        /// The object belongs to that session, and it is saved when the session's changes are
        /// committed.
        /// </summary>
        public KnowledgeBase(Session session)
            : base(session) {
        }
        /// <summary>
        /// Runs only for objects newly created in code, not for ones loaded from the database. It
        /// sets no defaults, so a new entry starts with null strings and an ID of 0 until the
        /// database assigns one on commit.
        /// </summary>
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// Key(true) lets the database generate the value on first save, so code should not assign
        /// it.
        /// </summary>
        [Key(true)]
        public int ID {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        /// <summary>
        /// Size(-1) maps to an unlimited-length column, so the article body has no length cap,
        /// unlike the 250-character fields below.
        /// </summary>
        [Size(-1)]
        public string Item {
            get { return fItem; }
            set { SetPropertyValue<string>("Item", ref fItem, value); }
        }
        /// <summary>
        /// A non-unique index named Keywords covers the whole keyword string, so several entries
        /// may share the same value.
        /// </summary>
        [Indexed(Name = "Keywords"), Size(250)]
        public string Keywords {
            get { return fKeywords; }
            set { SetPropertyValue<string>("Keywords", ref fKeywords, value); }
        }
        [Size(250)]
        public string Title {
            get { return fTitle; }
            set { SetPropertyValue<string>("Title", ref fTitle, value); }
        }
        [Size(250)]
        public string Url {
            get { return fUrl; }
            set { SetPropertyValue<string>("Url", ref fUrl, value); }
        }
    }
    /// <summary>
    /// Lookup table whose primary key is the type text itself. Its ComputerType value is also what
    /// lookups display.
    /// </summary>
    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("ComputerType")]
    [ImageName("PC")]
    public class ComputerTypes : XPLiteObject {
        private string fComputerType;
        public ComputerTypes(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// This key is not generated. It must be set before the first commit, and two rows with the
        /// same text collide on the primary key.
        /// </summary>
        [Size(30)]
        [Key]
        public string ComputerType {
            get { return fComputerType; }
            set { SetPropertyValue<string>("ComputerType", ref fComputerType, value); }
        }
        /// <summary>
        /// The association name must match the one on the Computers reference property.
        /// GetCollection builds the collection on first access and returns the same instance
        /// afterwards.
        /// </summary>
        [Association(@"ComputersReferencesComputerTypes", typeof(Computers))]
        public XPCollection<Computers> ComputersCollection {
            get { return GetCollection<Computers>("ComputersCollection"); }
        }
    }
    /// <summary>
    /// Person record linked to a department and a location, and referenced by computers,
    /// peripherals, requests and software programs through the collections below.
    /// </summary>
    [NavigationItem("Main Files")]
    [DefaultClassOptions]
    [DefaultProperty("UserName")]
    [ImageName("Workgroup")]
    public class Users : XPLiteObject {
        private string fAlternatePhone;
        private string fCity;
        private Departments fDepartment;
        private string fEmailAddress;
        private string fFirstName;
        private string fLastName;
        private Locations fLocation;
        private string fMailingAddress;
        private string fNotes;
        private string fPrimaryPhone;
        private string fSecurityLevel;
        private string fState;
        private int fUserId;
        private string fUserName;
        private string fWebLogin;
        private string fWebPassword;
        private string fZipCode;

        /// <summary>
        /// Same session constructor pattern as KnowledgeBase. AfterConstruction below also sets no
        /// defaults.
        /// </summary>
        public Users(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        [Size(30)]
        public string AlternatePhone {
            get { return fAlternatePhone; }
            set { SetPropertyValue<string>("AlternatePhone", ref fAlternatePhone, value); }
        }
        [Size(30)]
        public string City {
            get { return fCity; }
            set { SetPropertyValue<string>("City", ref fCity, value); }
        }
        /// <summary>
        /// Shares its association name with Departments.UsersCollection, so assigning a department
        /// also lists this user in that department's collection.
        /// </summary>
        [Size(30)]
        [Association(@"UsersReferencesDepartments")]
        public Departments Department {
            get { return fDepartment; }
            set { SetPropertyValue<Departments>("Department", ref fDepartment, value); }
        }
        [Size(55)]
        public string EmailAddress {
            get { return fEmailAddress; }
            set { SetPropertyValue<string>("EmailAddress", ref fEmailAddress, value); }
        }
        [Size(20)]
        public string FirstName {
            get { return fFirstName; }
            set { SetPropertyValue<string>("FirstName", ref fFirstName, value); }
        }
        [Size(30)]
        public string LastName {
            get { return fLastName; }
            set { SetPropertyValue<string>("LastName", ref fLastName, value); }
        }
        /// <summary>
        /// Paired by association name with a user collection on Locations.
        /// </summary>
        [Size(30)]
        [Association(@"UsersReferencesLocations")]
        public Locations Location {
            get { return fLocation; }
            set { SetPropertyValue<Locations>("Location", ref fLocation, value); }
        }
        [Size(45)]
        public string MailingAddress {
            get { return fMailingAddress; }
            set { SetPropertyValue<string>("MailingAddress", ref fMailingAddress, value); }
        }
        /// <summary>
        /// Size(-1) makes the notes unlimited length, while every other string on this class has a
        /// fixed limit.
        /// </summary>
        [Size(-1)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        [Size(30)]
        public string PrimaryPhone {
            get { return fPrimaryPhone; }
            set { SetPropertyValue<string>("PrimaryPhone", ref fPrimaryPhone, value); }
        }
        [Size(30)]
        public string SecurityLevel {
            get { return fSecurityLevel; }
            set { SetPropertyValue<string>("SecurityLevel", ref fSecurityLevel, value); }
        }
        [Size(15)]
        public string State {
            get { return fState; }
            set { SetPropertyValue<string>("State", ref fState, value); }
        }
        /// <summary>
        /// Generated by the database on first save, like KnowledgeBase.ID.
        /// </summary>
        [Key(true)]
        public int UserId {
            get { return fUserId; }
            set { SetPropertyValue<int>("UserId", ref fUserId, value); }
        }
        /// <summary>
        /// The index is not unique, so two users may share a UserName even though it serves as the
        /// display caption.
        /// </summary>
        [Size(40), Indexed(Name = "UsersUserName")]
        public string UserName {
            get { return fUserName; }
            set { SetPropertyValue<string>("UserName", ref fUserName, value); }
        }
        /// <summary>
        /// The unique index means that committing a second user with the same WebLogin fails at the
        /// database.
        /// </summary>
        [Size(30), Indexed(Name = "WebLogin", Unique = true)]
        public string WebLogin {
            get { return fWebLogin; }
            set { SetPropertyValue<string>("WebLogin", ref fWebLogin, value); }
        }
        /// <summary>
        /// PasswordPropertyText only masks the value in editors. The setter stores the string
        /// exactly as given.
        /// </summary>
        [Size(30), PasswordPropertyText(true)]
        public string WebPassword {
            get { return fWebPassword; }
            set { SetPropertyValue<string>("WebPassword", ref fWebPassword, value); }
        }
        [Indexed(Name = "ZipCode"), Size(10)]
        public string ZipCode {
            get { return fZipCode; }
            set { SetPropertyValue<string>("ZipCode", ref fZipCode, value); }
        }
        /// <summary>
        /// Each collection below mirrors a Users reference on the named class through the shared
        /// association name.
        /// </summary>
        [Association(@"ComputersReferencesUsers", typeof(Computers))]
        public XPCollection<Computers> ComputersCollection {
            get { return GetCollection<Computers>("ComputersCollection"); }
        }
        [Association(@"PeripheralsReferencesUsers", typeof(Peripherals))]
        public XPCollection<Peripherals> PeripheralsCollection {
            get { return GetCollection<Peripherals>("PeripheralsCollection"); }
        }
        [Association(@"RequestsReferencesUsers", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
        [Association(@"SoftwareProgramsReferencesUsers", typeof(SoftwarePrograms))]
        public XPCollection<SoftwarePrograms> SoftwareProgramsCollection {
            get { return GetCollection<SoftwarePrograms>("SoftwareProgramsCollection"); }
        }
        /// <summary>
        /// Url has no field of its own. It reads EmailAddress and writes fEmailAddress, raising the
        /// change notice under the name EmailAddress, so Url and EmailAddress always hold the same
        /// value. On save, the rule checks the value against a pattern that accepts either a web
        /// address (optional http, https or ftp prefix, a dotted host ending in 2 to 3 letters,
        /// optional port and path) or an e-mail address (local part, @, a dotted domain ending in 2
        /// to 6 letters). The hyperlink editor shows the value as a clickable link.
        /// </summary>
        [RuleRegularExpression("HyperLinkDemoObject.Url.RuleRegularExpression", DefaultContexts.Save, @"(((http|https|ftp)\://)?[a-zA-Z0-9\-\.]+\.[a-zA-Z]{2,3}(:[a-zA-Z0-9]*)?/?([a-zA-Z0-9\-\._\?\,\'/\\\+&amp;%\$#\=~])*)|([a-zA-Z0-9._%+-]+@[a-zA-Z0-9.-]+\.[a-zA-Z]{2,6})")]
        [EditorAlias("HyperLinkPropertyEditor")]
        public string Url {
            get { return EmailAddress; }
            set { SetPropertyValue<string>("EmailAddress", ref fEmailAddress, value); }
        }
    }
    /// <summary>
    /// Text-keyed lookup for peripheral types, referenced from Peripherals.
    /// </summary>
    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("PeripheralType")]
    [ImageName("Printer")]
    public class PeripheralTypes : XPLiteObject {
        private string fPeripheralType;
        public PeripheralTypes(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// This key is supplied by the user, so a duplicate type name conflicts on insert.
        /// </summary>
        [Key]
        [Size(30)]
        public string PeripheralType {
            get { return fPeripheralType; }
            set { SetPropertyValue<string>("PeripheralType", ref fPeripheralType, value); }
        }
        [Association(@"PeripheralsReferencesPeripheralTypes", typeof(Peripherals))]
        public XPCollection<Peripherals> PeripheralsCollection {
            get { return GetCollection<Peripherals>("PeripheralsCollection"); }
        }
    }
    /// <summary>
    /// Status lookup shared by Computers and Peripherals. A status row can therefore be reached
    /// from both of the collections below.
    /// </summary>
    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("EquipmentStatus")]
    [ImageName("EquipStatus")]
    public class EquipmentStatuses : XPLiteObject {
        private string fEquipmentStatus;
        /// <summary>
        /// The status text is the primary key and must be unique and set before the first commit.
        /// </summary>
        [Key]
        [Size(30)]
        public string EquipmentStatus {
            get { return fEquipmentStatus; }
            set { SetPropertyValue<string>("EquipmentStatus", ref fEquipmentStatus, value); }
        }
        [Association(@"ComputersReferencesEquipmentStatuses", typeof(Computers))]
        public XPCollection<Computers> ComputersCollection {
            get { return GetCollection<Computers>("ComputersCollection"); }
        }
        [Association(@"PeripheralsReferencesEquipmentStatuses", typeof(Peripherals))]
        public XPCollection<Peripherals> PeripheralsCollection {
            get { return GetCollection<Peripherals>("PeripheralsCollection"); }
        }
        public EquipmentStatuses(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// Lookup of program names, referenced by SoftwarePrograms. Its key allows up to 55 characters,
    /// longer than most other lookup keys here.
    /// </summary>
    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("ProgramName")]
    [ImageName("application")]
    public class ProgramNames : XPLiteObject {
        private string fProgramName;
        [Key]
        [Size(55)]
        public string ProgramName {
            get { return fProgramName; }
            set { SetPropertyValue<string>("ProgramName", ref fProgramName, value); }
        }
        [Association(@"SoftwareProgramsReferencesProgramNames", typeof(SoftwarePrograms))]
        public XPCollection<SoftwarePrograms> SoftwareProgramsCollection {
            get { return GetCollection<SoftwarePrograms>("SoftwareProgramsCollection"); }
        }
        public ProgramNames(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// Lookup of operating systems referenced by Computers, keyed by its 50-character name.
    /// </summary>
    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("OperatingSystem")]
    [ImageName("windows")]
    public class OperatingSystems : XPLiteObject {
        private string fOperatingSystem;
        [Key]
        [Size(50)]
        public string OperatingSystem {
            get { return fOperatingSystem; }
            set { SetPropertyValue<string>("OperatingSystem", ref fOperatingSystem, value); }
        }
        [Association(@"ComputersReferencesOperatingSystems", typeof(Computers))]
        public XPCollection<Computers> ComputersCollection {
            get { return GetCollection<Computers>("ComputersCollection"); }
        }
        public OperatingSystems(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
    }
    /// <summary>
    /// Department lookup that serves as the hub for five classes: computers, peripherals, requests,
    /// software programs and users all point to it through the collections below.
    /// </summary>
    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("DepartmentName")]
    [ImageName("BO_Category")]
    public class Departments : XPLiteObject {
        private string fDepartmentName;
        public Departments(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        /// <summary>
        /// The department name is the primary key, so each name can appear only once.
        /// </summary>
        [Key]
        [Size(40)]
        public string DepartmentName {
            get { return fDepartmentName; }
            set { SetPropertyValue<string>("DepartmentName", ref fDepartmentName, value); }
        }
        [Association(@"ComputersReferencesDepartments", typeof(Computers))]
        public XPCollection<Computers> ComputersCollection {
            get { return GetCollection<Computers>("ComputersCollection"); }
        }
        [Association(@"PeripheralsReferencesDepartments", typeof(Peripherals))]
        public XPCollection<Peripherals> PeripheralsCollection {
            get { return GetCollection<Peripherals>("PeripheralsCollection"); }
        }
        [Association(@"RequestsReferencesDepartments", typeof(Requests))]
        public XPCollection<Requests> RequestsCollection {
            get { return GetCollection<Requests>("RequestsCollection"); }
        }
        [Association(@"SoftwareProgramsReferencesDepartments", typeof(SoftwarePrograms))]
        public XPCollection<SoftwarePrograms> SoftwareProgramsCollection {
            get { return GetCollection<SoftwarePrograms>("SoftwareProgramsCollection"); }
        }
        [Association(@"UsersReferencesDepartments", typeof(Users))]
        public XPCollection<Users> UsersCollection {
            get { return GetCollection<Users>("UsersCollection"); }
        }
    }
    /// <summary>
    /// One repair event for a peripheral, with a generated integer key. Because DefaultProperty is
    /// ID, repairs display by number.
    /// </summary>
    [NavigationItem("Related Files")]
    [DefaultClassOptions]
    [DefaultProperty("ID")]
    [ImageName("Tools")]
    public class PeripheralRepairs : XPLiteObject {
        /// <summary>
        /// Cost starts at 0 and RepairDate at DateTime.MinValue until they are assigned, since
        /// AfterConstruction sets no defaults.
        /// </summary>
        private decimal fCost;
        private int fID;
        private string fNotes;
        private Peripherals fPeripheralName;
        private DateTime fRepairDate;
        private string fRepairedBy;
        private RepairTypes fRepairType;
        public PeripheralRepairs(Session session)
            : base(session) {
        }
        public override void AfterConstruction() {
            base.AfterConstruction();
        }
        public decimal Cost {
            get { return fCost; }
            set { SetPropertyValue<decimal>("Cost", ref fCost, value); }
        }
        [Key(true)]
        public int ID {
            get { return fID; }
            set { SetPropertyValue<int>("ID", ref fID, value); }
        }
        [Size(-1)]
        public string Notes {
            get { return fNotes; }
            set { SetPropertyValue<string>("Notes", ref fNotes, value); }
        }
        /// <summary>
        /// Despite its name, this property holds the Peripherals object rather than a name. Its
        /// association pairs it with the repairs collection on Peripherals.
        /// </summary>
        [Size(30)]
        [Association(@"PeripheralRepairsReferencesPeripherals")]
        public Peripherals PeripheralName {
            get { return fPeripheralName; }
            set { SetPropertyValue<Peripherals>("PeripheralName", ref fPeripheralName, value); }
        }
        public DateTime RepairDate {
            get { return fRepairDate; }
            set { SetPropertyValue<DateTime>("RepairDate", ref fRepairDate, value); }
        }
        [Size(30)]
        public string RepairedBy {
            get { return fRepairedBy; }
            set { SetPropertyValue<string>("RepairedBy", ref fRepairedBy, value); }
        }
        /// <summary>
        /// Links the repair to its RepairTypes lookup row through the named association.
        /// </summary>
        [Size(30)]
        [Association(@"PeripheralRepairsReferencesRepairTypes")]
        public RepairTypes RepairType {
            get { return fRepairType; }
            set { SetPropertyValue<RepairTypes>("RepairType", ref fRepairType, value); }
        }
    }
}
