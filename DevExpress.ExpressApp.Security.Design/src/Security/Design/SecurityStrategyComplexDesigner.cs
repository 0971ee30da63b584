/*
 * Chooses default user and role types for a newly added SecurityStrategyComplex component at
 * design time. It collects business classes that descend from ISecurityUser and ISecurityRole.
 * Each property first receives the class whose short name matches its default constant. If that
 * leaves the property null, it receives the first concrete class that can be assigned without
 * failure. The user type is read and written through a cast to SecurityStrategy, while the role
 * type is set on the component directly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using DevExpress.ExpressApp.Design;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.Security;

namespace DevExpress.ExpressApp.Security.Design {
    [ToolboxItem(false)]
    public class SecurityStrategyComplexDesigner : XafModuleDesigner { 
        /// <summary>
        /// These are matched against Type.Name only, so the namespace of the class plays no part.
        /// </summary>
        public const string DefaultUserTypeName = "SecuritySystemUser";
        public const string DefaultRoleTypeName = "SecuritySystemRole";

        public override void InitializeNewComponent(IDictionary defaultValues) {
            base.InitializeNewComponent(defaultValues);
            if(Component != null) {
                SecurityStrategyComplex security = ((SecurityStrategyComplex)Component);

                ICollection types = DesignHelper.FindBusinessClassDescendants<ISecurityUser>(this, false);
                foreach(Type type in types) {
                    if(DefaultUserTypeName == type.Name) {
                        // Assignment is routed through SafeExecutor.TryExecute. The loop breaks
                        // after the first name match regardless of the result, and the null check
                        // below decides whether the fallback runs.
                        Method method = delegate() {
                            ((SecurityStrategy)security).UserType = type;
                        };
                        SafeExecutor.TryExecute(method);
                        break;
                    }
                }
                // Still null means that no SecuritySystemUser class was found or that assigning it
                // failed. The first concrete type that accepts the assignment then wins, and
                // abstract ones and interfaces are skipped.
                if(((SecurityStrategy)security).UserType == null) {
                    foreach(Type type in types) {
                        if(!type.IsInterface && !type.IsAbstract) {
                            Method method = delegate() {
                                ((SecurityStrategy)security).UserType = type;
                            };
                            if(SafeExecutor.TryExecute(method)) {
                                break;
                            }
                        }
                    }
                }

                // The same two-stage search is repeated for role classes, reusing the types
                // variable.
                types = DesignHelper.FindBusinessClassDescendants<ISecurityRole>(this, false);
                foreach(Type type in types) {
                    if(DefaultRoleTypeName == type.Name) {
                        Method method = delegate() {
                            security.RoleType = type;
                        };
                        SafeExecutor.TryExecute(method);
                        break;
                    }
                }
                // Here too, interfaces and abstract classes are skipped. For example, with
                // {abstract RoleBase, Manager} and no SecuritySystemRole, Manager becomes the
                // RoleType if its assignment succeeds.
                if(security.RoleType == null) {
                    foreach(Type type in types) {
                        if(!type.IsInterface && !type.IsAbstract) {
                            Method method = delegate() {
                                security.RoleType = type;
                            };
                            if(SafeExecutor.TryExecute(method)) {
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
