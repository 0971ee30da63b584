// Stand-in for the framework's audit-trail and security components and their business-class interfaces.
// Each component names its designer (AuditTrail.Design, Security.Design) as the real one does; a type setter refuses a class
// that does not implement the interface the component needs.
using System;
using System.ComponentModel;

namespace DevExpress.Persistent.AuditTrail {
    public interface IBaseAuditDataItemPersistent { }
}

namespace DevExpress.Persistent.Base.Security {
    public interface IUser { }
    public interface IRole { }
    public interface ISimpleUser { }
}

namespace DevExpress.ExpressApp.AuditTrail {
    [Designer("DevExpress.ExpressApp.AuditTrail.Design.AuditTrailDesigner, DevExpress.ExpressApp.AuditTrail.Design")]
    public class AuditTrailModule : ModuleBase {
        public Type AuditDataItemPersistentType { get; set; }
    }
}

namespace DevExpress.ExpressApp.Security {
    using DevExpress.Persistent.Base.Security;

    public interface ISecurityUser { }
    public interface ISecurityRole { }

    static class SecurityTypeCheck {
        public static Type Check(Type value, Type required) {
            if(value != null && !required.IsAssignableFrom(value))
                throw new ArgumentException(value.FullName + " does not implement " + required.Name);
            return value;
        }
    }

    [Designer("DevExpress.ExpressApp.Security.Design.SecuritySimpleDesigner, DevExpress.ExpressApp.Security.Design")]
    public class SecuritySimple : Component {
        Type userType;
        public Type UserType { get { return userType; } set { userType = SecurityTypeCheck.Check(value, typeof(ISimpleUser)); } }
    }

    [Designer("DevExpress.ExpressApp.Security.Design.SecurityComplexDesigner, DevExpress.ExpressApp.Security.Design")]
    public class SecurityComplex : Component {
        Type userType, roleType;
        public Type UserType { get { return userType; } set { userType = SecurityTypeCheck.Check(value, typeof(IUser)); } }
        public Type RoleType { get { return roleType; } set { roleType = SecurityTypeCheck.Check(value, typeof(IRole)); } }
    }

    public class SecurityStrategy : Component {
        Type userType;
        public Type UserType { get { return userType; } set { userType = SecurityTypeCheck.Check(value, typeof(ISecurityUser)); } }
    }

    [Designer("DevExpress.ExpressApp.Security.Design.SecurityStrategyComplexDesigner, DevExpress.ExpressApp.Security.Design")]
    public class SecurityStrategyComplex : SecurityStrategy {
        Type roleType;
        public Type RoleType { get { return roleType; } set { roleType = SecurityTypeCheck.Check(value, typeof(ISecurityRole)); } }
    }

    [Designer("DevExpress.ExpressApp.Security.Design.AuthenticationActiveDirectoryDesigner, DevExpress.ExpressApp.Security.Design")]
    public class AuthenticationActiveDirectory : Component {
        public bool CreateUserAutomatically { get; set; }
    }
}
