/*
 * Classifies XPO types by matching IXPSimpleObject through its full name: entity types must be
 * public, concrete classes without open generic parameters, while base types need only be public,
 * unsealed classes, so abstract and generic ones qualify.
 */
using System;

namespace DevExpress.ExpressApp.Design.DynamicTypesManager
{
    public class XpoEntityProvider : IEntityProvider
    {
        public bool IsEntityType(Type type) {
            return type.IsClass
                    && type.IsPublic
                    && !type.ContainsGenericParameters
                    && !type.IsAbstract
                    && type.GetInterface("DevExpress.Xpo.IXPSimpleObject") != null;
        }
        public bool IsEntityBaseType(Type type) {
            return type.IsClass
                    && type.IsPublic
                    && !type.IsSealed
                    && type.GetInterface("DevExpress.Xpo.IXPSimpleObject") != null;
        }
    }
}
