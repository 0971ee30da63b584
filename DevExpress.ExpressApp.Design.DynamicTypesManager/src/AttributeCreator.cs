/*
 * Turns attribute syntax from the code parser into live attribute objects and presents parsed or
 * generic types and members through the reflection API. AttributeCreator resolves an attribute's
 * type through an IDynamicTypesManager and tries the constructors whose parameter count matches
 * the argument count, converting literal, negated-literal, typeof and enum-member arguments.
 * GenericTypeWrapper answers most member queries from the wrapped type's generic definition, but
 * rebuilds generic interfaces and generic-parameter-typed properties with the wrapped type's
 * actual arguments. GenericPropertyInfoWrapper is the PropertyInfo it returns for such properties.
 * MemberModel exposes a parsed member as a field-type MemberInfo whose custom attributes are built
 * through AttributeCreator on every request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.CodeParser;
using DevExpress.ExpressApp.Utils;
using System.Reflection;
using System.Runtime.Serialization;
using DevExpress.Utils;
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    /// <summary>
    /// Builds attribute instances from parsed attribute syntax, resolving every type name through
    /// the manager it holds.
    /// </summary>
    public class AttributeCreator {
        private IDynamicTypesManager dynamicTypesManager;
        public AttributeCreator(IDynamicTypesManager dynamicTypesManager) {
            // The guard rejects null, so CreateAttribute can call dynamicTypesManager without
            // checking it.
            DevExpress.Utils.Guard.ArgumentNotNull(dynamicTypesManager, "dynamicTypesManager");
            this.dynamicTypesManager = dynamicTypesManager;
        }
        /// <summary>
        /// Lazily yields the public instance constructors (what the parameterless GetConstructors
        /// returns) whose parameter count equals parametersCount. Overloads that differ only in
        /// parameter types are all yielded, in reflection order.
        /// </summary>
        private IEnumerable<ConstructorInfo> FindConstructors(Type attributeType, int parametersCount) {
            foreach (ConstructorInfo constructor in attributeType.GetConstructors()) {
                if (constructor.GetParameters().Length == parametersCount) {
                    yield return constructor;
                }
            }
        }
        /// <summary>
        /// Negates a boxed numeric literal that was written with a leading minus, for example boxed
        /// Int32 5 becomes -5. For Int16, Char and Byte, C# promotes the operand to int, so the
        /// result is a boxed Int32 (Byte 3 gives Int32 -3). CreateAttribute's ChangeType step then
        /// converts it to the parameter type. Any other type is returned as is.
        /// </summary>
        private object NagativeOperation(Object value) {
            if (value is Int16) return -(Int16)value;
            if (value is Int32) return -(Int32)value;
            if (value is Int64) return -(Int64)value;
            if (value is Char) return -(Char)value;
            if (value is Byte) return -(Byte)value;
            if (value is Single) return -(Single)value;
            if (value is Double) return -(Double)value;
            if (value is Decimal) return -(Decimal)value;
            return value;
        }
        /// <summary>
        /// Returns a new attribute instance, or null when the type is not found, is an ObjectModel,
        /// or no candidate constructor accepts the converted arguments. Candidates are tried in
        /// turn, and the first one that Activator can instantiate wins.
        /// </summary>
        public object CreateAttribute(DevExpress.CodeParser.Attribute attribute) {
            Type attributeType = dynamicTypesManager.FindType(attribute);
            // A resolved type whose runtime class is ObjectModel is not instantiated, and the
            // method returns null.
            if(attributeType != null && attributeType.GetType() != typeof(ObjectModel)) {
                // The array is reused for every candidate constructor. Each slot is rewritten
                // before use, because a constructor is only attempted after all of its arguments
                // were processed without rejection.
                object[] attributeConstructorParameters = new object[attribute.ArgumentCount];
                IEnumerable<ConstructorInfo> constructorInfos = FindConstructors(attributeType, attributeConstructorParameters.Length);
                foreach(ConstructorInfo constructorInfo in constructorInfos) {
                    bool macthArguments = true;
                    for(int i = 0; i < attribute.ArgumentCount; i++) {
                        Expression se = attribute.Arguments[i];
                        bool isUnary = false;
                        // Covers plain primitives and a minus applied to a primitive. Any other
                        // unary operator, or a minus over a non-primitive, leaves pe null and
                        // rejects this constructor.
                        if(se is UnaryOperatorExpression || se is PrimitiveExpression) {
                            PrimitiveExpression pe = se as PrimitiveExpression;
                            if(pe == null && se is UnaryOperatorExpression && ((UnaryOperatorExpression)se).UnaryOperator == UnaryOperatorType.Minus) {
                                pe = ((UnaryOperatorExpression)se).Expression as PrimitiveExpression;
                                isUnary = true;
                            }
                            if(pe == null) {
                                macthArguments = false;
                                break;
                            }
                            // For example, the argument -5 arrives as a minus operator wrapping
                            // the primitive 5 and is stored as boxed -5.
                            attributeConstructorParameters[i] = isUnary ? NagativeOperation(pe.PrimitiveValue) : pe.PrimitiveValue;
                            Type parameterType = constructorInfo.GetParameters()[i].ParameterType;
                            // A null literal is passed without a type check. A value of another
                            // runtime type is converted: Int32 1 for a Double parameter becomes
                            // 1.0, while the string "abc" for an Int32 parameter throws, which
                            // rejects this constructor.
                            if(attributeConstructorParameters[i] != null && attributeConstructorParameters[i].GetType() != parameterType) {
                                try {
                                    attributeConstructorParameters[i] = Convert.ChangeType(attributeConstructorParameters[i], parameterType);
                                }
                                catch {
                                    macthArguments = false;
                                    break;
                                }
                            }
                        }
                        else if(se is TypeOfExpression) {
                            // typeof arguments are resolved through the same manager. An
                            // unresolved type rejects the constructor, but with no break the
                            // remaining arguments are still processed first.
                            Type t = dynamicTypesManager.FindType(((TypeOfExpression)se).TypeReference);
                            attributeConstructorParameters[i] = t;
                            if(t == null) {
                                macthArguments = false;
                            }
                        }
                        else {
                            // Any other expression is accepted only as a qualified reference
                            // passed to an enum parameter. Its Name goes through Enum.Parse, so a
                            // name the enum does not define throws and rejects this constructor.
                            Type parameterType = constructorInfo.GetParameters()[i].ParameterType;
                            if(se is QualifiedElementReference && parameterType.IsEnum) {
                                try {
                                    attributeConstructorParameters[i] = Enum.Parse(parameterType, ((QualifiedElementReference)se).Name);
                                }
                                catch {
                                    macthArguments = false;
                                    break;
                                }
                            }
                            else {
                                macthArguments = false;
                            }
                        }
                    }
                    // Activator binds a constructor by the runtime types of the argument values
                    // rather than using constructorInfo directly. Any exception it throws is
                    // swallowed, and the next candidate is tried.
                    if(macthArguments) {
                        try {
                            return Activator.CreateInstance(attributeType, attributeConstructorParameters);
                        }
                        catch(Exception) {
                        }
                    }
                }
            }
            // Also reached when every candidate constructor was rejected or failed.
            return null;
        }
    }

    /// <summary>
    /// Wraps a Type, usually a constructed generic one. Identity, name and shape queries go to the
    /// wrapped type itself. Constructors, fields, events, methods, members, nested types and custom
    /// attributes come from its generic type definition, so those calls expect innerType to be
    /// generic.
    /// </summary>
    [Serializable]
    public class GenericTypeWrapper : Type , ISerializable {
        /// <summary>
        /// The wrapped type. It is not checked for null, and every member forwards to it.
        /// </summary>
        private Type innerType;
        public GenericTypeWrapper(Type type) {
            innerType = type;
        }

        #region Overridden Members
        /// <summary>
        /// Equality and hash code are those of the wrapped type, so Equals(Type) treats a wrapper
        /// and the type it wraps as equal.
        /// </summary>
        public override bool Equals(Type o) {
            return innerType.Equals(o);
        }
        public override int GetArrayRank() {
            return innerType.GetArrayRank();
        }
        /// <summary>
        /// Protected Impl methods cannot be called on another Type instance, so they are invoked by
        /// reflection on the wrapped type's own runtime class with non-public instance binding.
        /// GetMethodImpl and GetPropertyImpl use the same pattern, and all of them use innerType
        /// itself, not its definition.
        /// </summary>
        protected override TypeAttributes GetAttributeFlagsImpl() {
            return (TypeAttributes)innerType.GetType().InvokeMember("GetAttributeFlagsImpl", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.NonPublic, null, innerType, new object[] { });
        }
        protected override ConstructorInfo GetConstructorImpl(BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers) {
            return innerType.GetConstructor(bindingAttr, binder, callConvention, types, modifiers);
        }
        [System.Runtime.InteropServices.ComVisible(true)]
        public override ConstructorInfo[] GetConstructors(BindingFlags bindingAttr) {
            // For example, wrapping List<int> returns the constructors declared by List<T>.
            return innerType.GetGenericTypeDefinition().GetConstructors(bindingAttr);
        }
        public override object[] GetCustomAttributes(bool inherit) {
            return innerType.GetGenericTypeDefinition().GetCustomAttributes(inherit);
        }
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) {
            return innerType.GetGenericTypeDefinition().GetCustomAttributes(attributeType, inherit);
        }
        public override Type GetElementType() {
            return innerType.GetElementType();
        }
        public override EventInfo GetEvent(string name, BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetEvent(name, bindingAttr);
        }
        public override EventInfo[] GetEvents(BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetEvents(bindingAttr);
        }
        public override FieldInfo GetField(string name, BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetField(name, bindingAttr);
        }
        public override FieldInfo[] GetFields(BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetFields(bindingAttr);
        }
        public override Type[] GetGenericArguments() {
            return innerType.GetGenericArguments();
        }
        public override Type[] GetGenericParameterConstraints() {
            return innerType.GetGenericParameterConstraints();
        }
        public override Type GetGenericTypeDefinition() {
            return innerType.GetGenericTypeDefinition();
        }
        public override int GetHashCode() {
            return innerType.GetHashCode();
        }
        /// <summary>
        /// Searches this wrapper's GetInterfaces result by FullName, so interfaces rebuilt with
        /// concrete arguments are what it finds. It returns null when nothing matches.
        /// </summary>
        public override Type GetInterface(string fullname, bool ignoreCase) {
            foreach(Type ii in GetInterfaces()) {
                if(string.Compare(ii.FullName, fullname, ignoreCase) == 0)
                    return ii;
            }
            return null;
        }
        public override InterfaceMapping GetInterfaceMap(Type ifaceType) {
            return innerType.GetGenericTypeDefinition().GetInterfaceMap(ifaceType);
        }

        /// <summary>
        /// Rebuilds a generic type by replacing each generic argument whose Name is a key of
        /// selfGenericArguments with the mapped type, recursing into other generic arguments. The
        /// constructed result is wrapped in a new GenericTypeWrapper. With {T → Int32},
        /// IEnumerable&lt;T&gt; becomes a wrapper over IEnumerable&lt;Int32&gt;. A non-generic type
        /// is returned unchanged and unwrapped.
        /// </summary>
        private Type MakeGenericType(Dictionary<string, Type> selfGenericArguments, Type type) {
            if(type.IsGenericType) {
                Type[] types = type.GetGenericArguments();
                for(int i = 0; i < types.Length; i++) {
                    Type t = null;
                    // Matching is by Name only. For an open interface taken from a definition,
                    // those names are parameter names such as T.
                    if (selfGenericArguments.TryGetValue(types[i].Name, out t)) {
                        types[i] = t;
                    }
                    else {
                        types[i] = MakeGenericType(selfGenericArguments, types[i]);
                    }
                }
                return new GenericTypeWrapper(type.GetGenericTypeDefinition().MakeGenericType(types));
            }
            return type;
        }

        /// <summary>
        /// Maps each generic parameter name of the definition to the actual argument at the same
        /// position. Dictionary&lt;String, Int32&gt; gives {TKey → String, TValue → Int32}. A
        /// non-generic wrapped type has no arguments, so the loop never calls
        /// GetGenericTypeDefinition and the map is empty.
        /// </summary>
        private Dictionary<string, Type> GetGenericArgumentsDictionaty() {
            Type[] parameters = this.GetGenericArguments();
            Dictionary<string, Type> genericArgumentsDictionary = new Dictionary<string, Type>();
            for (int i = 0; i < parameters.Length; i++) {
                genericArgumentsDictionary[this.GetGenericTypeDefinition().GetGenericArguments()[i].Name] = parameters[i];
            }
            return genericArgumentsDictionary;
        }

        /// <summary>
        /// For a generic wrapped type, interfaces are read from the definition, and generic ones
        /// are rebuilt with this wrapper's actual arguments. Wrapping List&lt;int&gt;,
        /// IList&lt;T&gt; becomes a wrapper over IList&lt;Int32&gt;, while non-generic IList is
        /// kept. A non-generic wrapped type reports its own interfaces.
        /// </summary>
        public override Type[] GetInterfaces() {
            if(innerType.IsGenericType) {
                List<Type> result = new List<Type>();
                foreach (Type ifaceType in innerType.GetGenericTypeDefinition().GetInterfaces()) {
                    if (ifaceType.IsGenericType) {
                        Dictionary<string, Type> genericArgumentsDictionary = GetGenericArgumentsDictionaty();
                        Type genericType = MakeGenericType(genericArgumentsDictionary, ifaceType);
                        result.Add(genericType);
                    }
                    else {
                        result.Add(ifaceType);
                    }
                }
                return result.ToArray();
            }
            return innerType.GetInterfaces();
        }
        public override MemberInfo[] GetMember(string name, MemberTypes type, BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetMember(name, type, bindingAttr);
        }
        public override MemberInfo[] GetMembers(BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetMembers(bindingAttr);
        }
        protected override MethodInfo GetMethodImpl(string name, BindingFlags bindingAttr, Binder binder, CallingConventions callConv, Type[] types, ParameterModifier[] modifiers) {
            return (MethodInfo)innerType.GetType().InvokeMember("GetMethodImpl", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.NonPublic, null, innerType, new object[] { name, bindingAttr, binder, callConv, types, modifiers });
        }
        public override MethodInfo[] GetMethods(BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetMethods(bindingAttr);
        }
        public override Type GetNestedType(string fullname, BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetNestedType(fullname, bindingAttr);
        }
        public override Type[] GetNestedTypes(BindingFlags bindingAttr) {
            return innerType.GetGenericTypeDefinition().GetNestedTypes(bindingAttr);
        }
        /// <summary>
        /// Properties of the definition whose declared type Name equals a generic parameter name
        /// are wrapped so that PropertyType reports the actual argument. For a wrapped
        /// List&lt;int&gt;, the indexer Item, declared as T, reports Int32. Properties typed with
        /// constructed generics, such as IEnumerable`1, do not match a key and are returned as
        /// declared.
        /// </summary>
        public override PropertyInfo[] GetProperties(BindingFlags bindingAttr) {
            Dictionary<string, Type> genericArgumentsDictionary = GetGenericArgumentsDictionaty();
            List<PropertyInfo> result = new List<PropertyInfo>();
            foreach(PropertyInfo propertyInfo in innerType.GetGenericTypeDefinition().GetProperties(bindingAttr)) {
                Type type = null;
                if (genericArgumentsDictionary.TryGetValue(propertyInfo.PropertyType.Name, out type)) {
                    result.Add(new GenericPropertyInfoWrapper(propertyInfo, type));
                }
                else {
                    result.Add(propertyInfo);
                }
            }
            return result.ToArray();
        }
        /// <summary>
        /// Single-property lookup goes to the wrapped type itself through its protected
        /// implementation. It therefore returns that type's own PropertyInfo, not a
        /// GenericPropertyInfoWrapper.
        /// </summary>
        protected override PropertyInfo GetPropertyImpl(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers) {
            return (PropertyInfo)innerType.GetType().InvokeMember("GetPropertyImpl", BindingFlags.Instance | BindingFlags.InvokeMethod | BindingFlags.NonPublic, null, innerType, new object[] { name, bindingAttr, binder, returnType, types, modifiers });
        }
        protected override bool HasElementTypeImpl() {
            return innerType.HasElementType;
        }
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.DebuggerHidden]
        public override object InvokeMember(string name, BindingFlags bindingFlags, Binder binder, object target, object[] providedArgs, ParameterModifier[] modifiers, System.Globalization.CultureInfo culture, string[] namedParams) {
            return innerType.InvokeMember(name, bindingFlags, binder, target, providedArgs, modifiers, culture, namedParams);
        }
        protected override bool IsArrayImpl() {
            return innerType.IsArray;
        }
        protected override bool IsByRefImpl() {
            return innerType.IsByRef;
        }
        protected override bool IsCOMObjectImpl() {
            return innerType.IsCOMObject;
        }
        protected override bool IsContextfulImpl() {
            return innerType.IsContextful;
        }
        /// <summary>
        /// Returns false for every attribute type without consulting the wrapped type or its
        /// definition.
        /// </summary>
        public override bool IsDefined(Type attributeType, bool inherit) {
            return false;
        }
        public override bool IsInstanceOfType(object o) {
            return innerType.IsInstanceOfType(o);
        }
        protected override bool IsPointerImpl() {
            return innerType.IsPointer;
        }
        protected override bool IsPrimitiveImpl() {
            return innerType.IsPrimitive;
        }
        [System.Runtime.InteropServices.ComVisible(true)]
        public override bool IsSubclassOf(Type type) {
            if(type == null) {
                throw new ArgumentNullException("type");
            }
            // Walks the wrapped type's BaseType chain, comparing each base with == against the
            // requested type. An ArgumentNullException is thrown first for a null argument.
            for(Type current = this.BaseType; current != null; current = current.BaseType) {
                if(current == type) {
                    return true;
                }
            }
            // A type with no base chain, such as a wrapped interface, still counts as a subclass
            // of object, unless the comparison is with this wrapper itself.
            return type == typeof(object) && type != this;
        }
        public override Type MakeArrayType() {
            return innerType.MakeArrayType();
        }
        public override Type MakeArrayType(int rank) {
            return innerType.MakeArrayType(rank);
        }
        public override Type MakeByRefType() {
            return innerType.MakeByRefType();
        }
        /// <summary>
        /// Public overload forwarding to the wrapped type. It is unrelated to the private
        /// dictionary-based MakeGenericType above.
        /// </summary>
        public override Type MakeGenericType(params Type[] instantiation) {
            return innerType.MakeGenericType(instantiation);
        }
        public override Type MakePointerType() {
            return innerType.MakePointerType();
        }
        public override string ToString() {
            return innerType.ToString();
        }
        public override Assembly Assembly {
            get { return innerType.Assembly; }
        }
        public override string AssemblyQualifiedName {
            get { return innerType.AssemblyQualifiedName; }
        }
        /// <summary>
        /// The wrapped type's base, returned unwrapped. IsSubclassOf relies on this chain.
        /// </summary>
        public override Type BaseType {
            get { return innerType.BaseType; }
        }
        public override bool ContainsGenericParameters {
            get { return innerType.ContainsGenericParameters; }
        }
        public override MethodBase DeclaringMethod {
            get { return innerType.DeclaringMethod; }
        }
        public override Type DeclaringType {
            get { return innerType.DeclaringType; }
        }
        public override string FullName {
            get { return innerType.FullName; }
        }
        public override GenericParameterAttributes GenericParameterAttributes {
            get { return innerType.GenericParameterAttributes; }
        }
        public override int GenericParameterPosition {
            get { return innerType.GenericParameterPosition; }
        }
        public override Guid GUID {
            get { return innerType.GUID; }
        }
        public override bool IsGenericParameter {
            get { return innerType.IsGenericParameter; }
        }
        public override bool IsGenericType {
            get { return innerType.IsGenericType; }
        }
        public override bool IsGenericTypeDefinition {
            get { return innerType.IsGenericTypeDefinition; }
        }
        public override MemberTypes MemberType {
            get { return innerType.MemberType; }
        }
        public override int MetadataToken {
            get { return innerType.MetadataToken; }
        }
        public override Module Module {
            get { return innerType.Module; }
        }
        public override string Name {
            get { return innerType.Name; }
        }
        public override string Namespace {
            get { return innerType.Namespace; }
        }
        public override Type ReflectedType {
            get { return innerType.ReflectedType; }
        }
        public override System.Runtime.InteropServices.StructLayoutAttribute StructLayoutAttribute {
            get { return innerType.StructLayoutAttribute; }
        }
        public override RuntimeTypeHandle TypeHandle {
            get { return innerType.TypeHandle; }
        }
        public override Type UnderlyingSystemType {
            get { return innerType.UnderlyingSystemType; }
        }

        #region ISerializable Members

        /// <summary>
        /// Delegates to the wrapped type's ISerializable implementation. If the wrapped type does
        /// not implement it, the cast throws InvalidCastException.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context) {
            ((ISerializable)innerType).GetObjectData(info, context);
        }

        #endregion
        #endregion
    }
    /// <summary>
    /// Forwards every member to the wrapped PropertyInfo except PropertyType, which returns the
    /// type given at construction. GenericTypeWrapper.GetProperties uses it to report the actual
    /// argument for a generic parameter. GetValue and SetValue still run through the wrapped
    /// property.
    /// </summary>
    public class GenericPropertyInfoWrapper : PropertyInfo {
        private PropertyInfo innerPropertyInfo;
        /// <summary>
        /// The type reported by PropertyType in place of the wrapped property's declared type. It
        /// is not checked for null.
        /// </summary>
        private Type propertyType;
        public GenericPropertyInfoWrapper(PropertyInfo innerPropertyInfo, Type propertyType) {
            this.innerPropertyInfo = innerPropertyInfo;
            this.propertyType = propertyType;
        }
        public override PropertyAttributes Attributes {
            get { return innerPropertyInfo.Attributes; }
        }
        public override bool CanRead {
            get { return innerPropertyInfo.CanRead; }
        }
        public override bool CanWrite {
            get { return innerPropertyInfo.CanWrite; }
        }
        public override MethodInfo[] GetAccessors(bool nonPublic) {
            return innerPropertyInfo.GetAccessors(nonPublic);
        }
        public override MethodInfo GetGetMethod(bool nonPublic) {
            return innerPropertyInfo.GetGetMethod(nonPublic);
        }
        public override ParameterInfo[] GetIndexParameters() {
            return innerPropertyInfo.GetIndexParameters();
        }
        public override MethodInfo GetSetMethod(bool nonPublic) {
            return innerPropertyInfo.GetSetMethod(nonPublic);
        }
        public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, System.Globalization.CultureInfo culture) {
            return innerPropertyInfo.GetValue(obj, invokeAttr, binder, index, culture);
        }
        public override Type PropertyType {
            get { return this.propertyType; }
        }
        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, System.Globalization.CultureInfo culture) {
            innerPropertyInfo.SetValue(obj, value, invokeAttr, binder, index, culture);
        }
        public override Type DeclaringType {
            get { return innerPropertyInfo.DeclaringType; }
        }
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) {
            return innerPropertyInfo.GetCustomAttributes(attributeType, inherit);
        }
        public override object[] GetCustomAttributes(bool inherit) {
            return innerPropertyInfo.GetCustomAttributes(inherit);
        }
        public override bool IsDefined(Type attributeType, bool inherit) {
            return innerPropertyInfo.IsDefined(attributeType, inherit);
        }
        public override string Name {
            get { return innerPropertyInfo.Name; }
        }
        public override Type ReflectedType {
            get { return innerPropertyInfo.ReflectedType; }
        }
    }
    /// <summary>
    /// Presents a parsed code member as reflection MemberInfo, declared and reflected on the
    /// ObjectModel given at construction. Both constructor arguments are guarded against null.
    /// </summary>
    public class MemberModel : MemberInfo {
        private ObjectModel objectModel;
        public MemberModel(ObjectModel objectModel, Member codeMember) {
            DevExpress.ExpressApp.Utils.Guard.ArgumentNotNull(codeMember, "codeMember");
            DevExpress.ExpressApp.Utils.Guard.ArgumentNotNull(objectModel, "objectModel");
            CodeMember = codeMember;
            this.objectModel = objectModel;
        }
        /// <summary>
        /// The parsed member. It is set only in the constructor and supplies Name and the attribute
        /// syntax.
        /// </summary>
        Member CodeMember {
            get;set;
        }

        #region MemberInfo Members
        public override MemberTypes MemberType {
            // Reports Field for every member, whatever kind of member was parsed.
            get { return MemberTypes.Field; }
        }

        public override Type DeclaringType {
            get { return objectModel; }
        }

        public override Type ReflectedType {
            get { return objectModel; }
        }

        /// <summary>
        /// Creates new attribute instances on every call from the member's parsed attributes, using
        /// a fresh AttributeCreator bound to the model's DynamicTypesManager. Attributes it cannot
        /// build (null) are left out, and inherit is not used.
        /// </summary>
        public override object[] GetCustomAttributes(bool inherit) {
            AttributeCreator ac = new AttributeCreator(objectModel.DynamicTypesManager);
            List<object> result = new List<object>();
            foreach(DevExpress.CodeParser.Attribute codeAttribute in CodeMember.Attributes) {
                object attribute = ac.CreateAttribute(codeAttribute);
                if(attribute != null) {
                    result.Add(attribute);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Keeps only attributes whose runtime type equals attributeType exactly, so subclasses of
        /// attributeType are not included. Every call rebuilds all attributes first.
        /// </summary>
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) {
            List<object> result = new List<object>();
            foreach(object attribute in GetCustomAttributes(inherit)) {
                if(attribute.GetType() == attributeType) {
                    result.Add(attribute);
                }
            }
            return result.ToArray();
        }

        /// <summary>
        /// Builds and filters the full attribute set to answer, so each call instantiates the
        /// member's attributes again.
        /// </summary>
        public override bool IsDefined(Type attributeType, bool inherit) {
            return GetCustomAttributes(attributeType, inherit).Length > 0;
        }

        public override string Name {
            get { return CodeMember.Name; }
        }

        #endregion
    }
}
