// Stand-in for the framework's ready-made persistent classes (DevExpress.Persistent.BaseImpl) that modules
// export: BaseObject with its generated Guid key, and the analysis and report records built on it.
using System;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    public abstract class BaseObject : XPCustomObject {
        private Guid fOid;
        protected BaseObject(Session session) : base(session) { }
        [Key(true)]
        public Guid Oid {
            get { return fOid; }
            set { SetPropertyValue<Guid>("Oid", ref fOid, value); }
        }
    }

    public class Analysis : BaseObject {
        public Analysis(Session session) : base(session) { }
    }

    public class ReportData : BaseObject {
        public ReportData(Session session) : base(session) { }
    }

    public class ReportDataV2 : BaseObject {
        public ReportDataV2(Session session) : base(session) { }
    }
}
