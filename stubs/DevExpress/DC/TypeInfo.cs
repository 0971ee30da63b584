// Stand-in for the framework's type and member infos (DevExpress.ExpressApp.DC): built from a type's reflection view.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.DC {
    public abstract class BaseInfo {
        protected abstract MemberInfo Member { get; }
        public object FindAttribute(Type attributeType) { return Member.GetCustomAttributes(attributeType, true).FirstOrDefault(); }
    }

    public class TypeInfo : BaseInfo, ITypeInfo {
        readonly TypesInfo typesInfo;
        List<IMemberInfo> ownMembers;
        public TypeInfo(TypesInfo typesInfo, Type type) { this.typesInfo = typesInfo; Type = type; IsVisible = true; }
        protected override MemberInfo Member { get { return Type; } }
        public Type Type { get; private set; }
        public string FullName { get { return Type.FullName; } }
        public bool IsDomainComponent { get; set; }
        public bool IsVisible { get; set; }
        internal TypesInfo Owner { get { return typesInfo; } }
        // The public instance properties the type itself declares.
        public IEnumerable<IMemberInfo> OwnMembers {
            get {
                return ownMembers ?? (ownMembers = Type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                    .Select(p => (IMemberInfo)new XafMemberInfo(this, p)).ToList());
            }
        }
        public override string ToString() { return FullName; }
    }

    public class XafMemberInfo : BaseInfo, IMemberInfo {
        readonly TypeInfo owner;
        readonly PropertyInfo property;
        public XafMemberInfo(TypeInfo owner, PropertyInfo property) { this.owner = owner; this.property = property; IsVisible = true; }
        protected override MemberInfo Member { get { return property; } }
        public Type MemberType { get { return property.PropertyType; } }
        public bool IsVisible { get; set; }
        public int Size { get; set; }
        public bool IsAggregated { get; set; }
        public bool IsReferenceToOwner { get; set; }
        // A generic collection of one element type (for example XPCollection<Order>) is a list of that type.
        public ITypeInfo ListElementTypeInfo {
            get {
                Type type = MemberType;
                return type.IsGenericType && type.GetGenericArguments().Length == 1 ? owner.Owner.FindTypeInfo(type.GetGenericArguments()[0]) : null;
            }
        }
        public bool IsList { get { return ListElementTypeInfo != null; } }
    }

    public class NonPersistentEntityStore : IEntityStore {
        public NonPersistentEntityStore(TypesInfo typesInfo) { }
        public bool IsPersistent(Type type) { return false; }
    }
}

namespace DevExpress.ExpressApp.DC.Xpo {
    // Persistent are the types that implement the persistence library's object interface.
    public class XpoTypeInfoSource : IEntityStore {
        public XpoTypeInfoSource(TypesInfo typesInfo) { }
        public bool IsPersistent(Type type) { return type.GetInterface("DevExpress.Xpo.IXPSimpleObject") != null; }
    }
}
