/*
 * Picks a default UserType for a newly added SecuritySimple component at design time. It collects
 * the business classes that implement ISimpleUser and prefers the one whose short name is
 * SimpleUser. If that leaves UserType null, it takes the first concrete class whose assignment
 * through SafeExecutor.TryExecute succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Design;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base.Security;

namespace DevExpress.ExpressApp.Security.Design
{
    [ToolboxItem(false)]
    public class SecuritySimpleDesigner : XafModuleDesigner
    {
        public const string DefaultUserTypeName = "SimpleUser";

        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);
            if (Component != null)
            {
                SecuritySimple security = ((SecuritySimple)Component);

                ICollection types = DesignHelper.FindBusinessClassDescendants<ISimpleUser>(this, false);
                foreach (Type type in types)
                {
                    // Only the short name is compared, so SimpleUser matches in any namespace, and
                    // the first match in collection order wins.
                    if (DefaultUserTypeName == type.Name)
                    {
                        Method method = delegate() {
                                                      security.UserType = type;
                                                  };
                        SafeExecutor.TryExecute(method);
                        break;
                    }
                }
                // This stays null when no class was named SimpleUser or when assigning it failed;
                // either case falls through to the concrete-class search.
                if (security.UserType == null)
                {
                    foreach (Type type in types)
                    {
                        // Interfaces and abstract classes are skipped, and a failed assignment
                        // continues to the next type. With {abstract UserBase, Operator}, only
                        // Operator is tried.
                        if (!type.IsInterface && !type.IsAbstract)
                        {
                            Method method = delegate() {
                                                          security.UserType = type;
                                                      };
                            if (SafeExecutor.TryExecute(method))
                            {
                                break;
                            }
                        }
                    }
                }
            }
        }
    }
}
