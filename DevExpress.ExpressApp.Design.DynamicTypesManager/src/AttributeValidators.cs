/*
 * Four IAttibuteValidator implementations decide, for a member, whether an attribute should be
 * offered (IsVisible) and whether applying it is an error (Validate, which returns a message or
 * null). The aggregated, business-object and string validators only accept PropertyModel members
 * and query its CodeProvider for associations and entity types. The key validator works on any
 * PropertyInfo by reflecting over its declaring type.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using System.Collections;
using System.Reflection;

namespace DevExpress.ExpressApp.Design.DynamicTypesManager
{
    public class KeyAttributeValidator : IAttibuteValidator
    {
        public bool IsVisible(MemberInfo memberInfo) {
            return true;
        }

        /// <summary>
        /// Returns a message naming the first other property of the declaring type that already
        /// carries KeyAttribute (inherited attributes included); non-property members and types
        /// with no other keyed property give null.
        /// </summary>
        public string Validate(MemberInfo memberInfo) {
            if(memberInfo is PropertyInfo) {
                PropertyInfo property = (PropertyInfo)memberInfo;
                foreach(PropertyInfo propertyInfo in property.DeclaringType.GetProperties()) {
                    // Comparing names skips the property itself, so a property that already holds
                    // the key is not reported against itself.
                    if(propertyInfo.Name != property.Name && propertyInfo.GetCustomAttributes(typeof(KeyAttribute), true).Length > 0) {
                        return string.Format(Resources.Resources.PropertyHasKeyAttribute, propertyInfo.Name);
                    }
                }
            }
            return null;
        }
    }
    public class AggregatedAttributeValidator : IAttibuteValidator
    {
        private bool IsCollectionType(Type type) {
            return type.GetInterface(typeof(IEnumerable).FullName) != null;
        }
        /// <summary>
        /// Offered when the property takes part in an association or its type is an entity type;
        /// any member that is not a PropertyModel gets false.
        /// </summary>
        public bool IsVisible(MemberInfo memberInfo) {
            if(memberInfo is PropertyModel) {
                PropertyModel propertyModel = (PropertyModel)memberInfo;
                PropertyInfo associatedPropertyInfo = propertyModel.CodeProvider.GetAssociatedProperty(propertyModel);
                return associatedPropertyInfo != null || propertyModel.CodeProvider.IsEntityType(propertyModel.PropertyType);
            }
            return false;
        }
        public string Validate(MemberInfo memberInfo) {
            if(memberInfo is PropertyModel) {
                PropertyModel propertyModel = (PropertyModel)memberInfo;
                PropertyInfo associatedPropertyInfo = propertyModel.CodeProvider.GetAssociatedProperty(propertyModel);
                // A collection on both ends of the association means a many-to-many relation,
                // which gets the message; a collection on only one end passes.
                if(IsCollectionType(propertyModel.PropertyType) && IsCollectionType(associatedPropertyInfo.PropertyType)) {
                    return Resources.Resources.AggregatedIsNotForManyToMany;
                }
            }
            return null;
        }
    }
    public class BusinessObjectAttributeValidator : IAttibuteValidator
    {
        /// <summary>
        /// Offered only for PropertyModel members whose type is an entity type; Validate never
        /// reports an error.
        /// </summary>
        public bool IsVisible(MemberInfo memberInfo) {
            if(memberInfo is PropertyModel) {
                PropertyModel propertyModel = (PropertyModel)memberInfo;
                return propertyModel.CodeProvider.IsEntityType(propertyModel.PropertyType);
            }
            return false;
        }

        public string Validate(MemberInfo memberInfo) {
            return null;
        }
    }
    public class StringAttributeValidator : IAttibuteValidator
    {
        /// <summary>
        /// Requires exactly string; other types, including nullable or derived ones, are not
        /// offered this attribute.
        /// </summary>
        public bool IsVisible(MemberInfo memberInfo) {
            if(memberInfo is PropertyModel) {
                PropertyModel propertyModel = (PropertyModel)memberInfo;
                return propertyModel.PropertyType == typeof(string);
            }
            return false;
        }

        public string Validate(MemberInfo memberInfo) {
            return null;
        }
    }
}
