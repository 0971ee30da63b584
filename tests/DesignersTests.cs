using System;
using DesignHost;
using DevExpress.ExpressApp.AuditTrail;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.AuditTrail;
using DevExpress.Persistent.Base.Security;
using Xunit;

namespace Enterprise.Tests {
    public class AuditRecord : IBaseAuditDataItemPersistent { }
    public class OtherAuditRecord : IBaseAuditDataItemPersistent { }
    public abstract class AbstractUser : ISimpleUser { }
    public class Operator : ISimpleUser { }
    public class SimpleUser : ISimpleUser { }
    public class Person : IUser { }
    public class User : IUser { }
    public class Role : IRole { }
    public class Group : IRole { }
    public class SecuritySystemUser : ISecurityUser { }
    public class Member : ISecurityUser { }
    public class Team : ISecurityRole { }

    public class DesignersTests {
        static T Design<T>(params Type[] businessClasses) where T : class {
            using(var surface = new ComponentDesignSurface(businessClasses))
                return (T)surface.AddComponent(typeof(T));
        }

        [Fact]
        public void AuditTrailTakesFirstAuditRecordType() {
            Assert.Equal(typeof(AuditRecord), Design<AuditTrailModule>(typeof(Person), typeof(AuditRecord), typeof(OtherAuditRecord)).AuditDataItemPersistentType);
            Assert.Null(Design<AuditTrailModule>(typeof(Person)).AuditDataItemPersistentType);
        }

        [Fact]
        public void SimpleSecurityPrefersSimpleUserThenFirstConcreteClass() {
            Assert.Equal(typeof(SimpleUser), Design<SecuritySimple>(typeof(Operator), typeof(SimpleUser)).UserType);
            Assert.Equal(typeof(Operator), Design<SecuritySimple>(typeof(AbstractUser), typeof(Operator)).UserType);
            Assert.Null(Design<SecuritySimple>(typeof(AbstractUser), typeof(Person)).UserType);
        }

        [Fact]
        public void ComplexSecurityChoosesUserAndRoleEachOnItsOwn() {
            var security = Design<SecurityComplex>(typeof(Person), typeof(User), typeof(Group));
            Assert.Equal(typeof(User), security.UserType);
            Assert.Equal(typeof(Group), security.RoleType);
            Assert.Equal(typeof(Role), Design<SecurityComplex>(typeof(Group), typeof(Role)).RoleType);
        }

        [Fact]
        public void SecurityStrategyPrefersSystemUserAndFallsBackForRole() {
            var security = Design<SecurityStrategyComplex>(typeof(Member), typeof(SecuritySystemUser), typeof(Team));
            Assert.Equal(typeof(SecuritySystemUser), security.UserType);
            Assert.Equal(typeof(Team), security.RoleType);
            Assert.Null(Design<SecurityStrategyComplex>(typeof(Person)).RoleType);
        }

        [Fact]
        public void ActiveDirectoryCreatesUsersAutomatically() {
            Assert.True(Design<AuthenticationActiveDirectory>().CreateUserAutomatically);
        }
    }
}
