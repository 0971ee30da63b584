/*
 * Fills in the user and role types of a newly added SecurityComplex component at design time. For
 * each property, it gathers the business classes that descend from the matching interface, IUser
 * for users and IRole for roles. It first looks for a class whose short name equals the default
 * constant. If the property is still null after that, it falls back to the first concrete class
 * whose assignment succeeds. Every assignment is wrapped in SafeExecutor.TryExecute, and the role
 * search runs only after the user search has finished.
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
    public class SecurityComplexDesigner : XafModuleDesigner
    {
        /// <summary>
        /// These are compared with Type.Name, which holds no namespace, so a class named User in
        /// any namespace matches.
        /// </summary>
        public const string DefaultUserTypeName = "User";
        public const string DefaultRoleTypeName = "Role";

        public override void InitializeNewComponent(IDictionary defaultValues)
        {
            base.InitializeNewComponent(defaultValues);
            if (Component != null)
            {
                SecurityComplex security = ((SecurityComplex)Component);

                ICollection types = DesignHelper.FindBusinessClassDescendants<IUser>(this, false);
                foreach (Type type in types)
                {
                    if (DefaultUserTypeName == type.Name)
                    {
                        Method method = delegate() {
                                                      security.UserType = type;
                                                  };
                        // The loop stops at the first name match whatever TryExecute reports, so a
                        // second class with the same short name is never tried; if the assignment
                        // did not take, the fallback below handles it.
                        SafeExecutor.TryExecute(method);
                        break;
                    }
                }
                // Null here means that no class was named User or that assigning it failed.
                if (security.UserType == null)
                {
                    foreach (Type type in types)
                    {
                        // Interfaces and abstract classes are skipped. For example, with types
                        // {abstract PersonBase, Employee}, PersonBase is passed over and Employee
                        // is tried.
                        if (!type.IsInterface && !type.IsAbstract)
                        {
                            Method method = delegate() {
                                                          security.UserType = type;
                                                      };
                            // A failed assignment moves on to the next candidate instead of ending
                            // the search, so a type the component rejects does not leave UserType
                            // unset while another candidate remains.
                            if (SafeExecutor.TryExecute(method))
                            {
                                break;
                            }
                        }
                    }
                }

                // The role search repeats the same two stages, with the types variable reused for
                // IRole descendants.
                types = DesignHelper.FindBusinessClassDescendants<IRole>(this, false);
                foreach (Type type in types)
                {
                    if (DefaultRoleTypeName == type.Name)
                    {
                        Method method = delegate() {
                                                      security.RoleType = type;
                                                  };
                        SafeExecutor.TryExecute(method);
                        break;
                    }
                }
                if (security.RoleType == null)
                {
                    foreach (Type type in types)
                    {
                        if (!type.IsInterface && !type.IsAbstract)
                        {
                            Method method = delegate() {
                                                          security.RoleType = type;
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
