/*
 * Exposes a property parsed from source code through the reflection PropertyInfo API, so code that
 * reads types by reflection can read the parsed class without loading it. The type, accessors and
 * attributes are computed on each request from the parsed CodeProperty and the owning
 * ObjectModel's type manager. GetValue, SetValue and Invoke always throw NotSupportedException
 * because no runtime instance exists. Edits go through SetName, SetPropertyType and
 * UpdateAttribute, which first ask the ObjectModel whether editing is allowed, then rewrite the
 * source through the code provider, update the parsed element and raise PropertyChanged.
 * PropertyMethodModel builds accessor methods from the same parsed element, and IntEnumsConverter
 * is attached to enum-typed properties as a storage converter.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using DevExpress.CodeParser;
    using DevExpress.Utils;
    using DevExpress.Xpo.Metadata;
    using ParameterInfo = System.Reflection.ParameterInfo;

    public class PropertyModel : PropertyInfo, INotifyPropertyChanged {
        /// <summary>
        /// A valid name is non-empty, contains only letters, digits and underscores, and starts
        /// with a letter or underscore. For example "_a1" and "Name2" pass, "2Name" fails on its
        /// first character and "a-b" fails on the hyphen. The letter and digit tests are
        /// Unicode-aware, so non-Latin letters are accepted.
        /// </summary>
        public static bool IsValidPropertyName(string value) {
            if(string.IsNullOrEmpty(value)) return false;
            if(!value.All(c => char.IsLetterOrDigit(c) || c == '_')) return false;
            return char.IsLetter(value[0]) || value[0] == '_';
        }

        /// <summary>
        /// Owning class model: it supplies the type manager, code provider, edit check and field
        /// operations, and it is returned as both DeclaringType and ReflectedType.
        /// </summary>
        ObjectModel objectModel;

        void OnPropertyChanged(string propertyName) {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Both arguments are required. The Guid-based Id is unique per instance, so two models
        /// built for the same parsed property get different Ids.
        /// </summary>
        public PropertyModel(ObjectModel objectModel, CodeParser.Property codeProperty) {
            Guard.ArgumentNotNull(codeProperty, "codeProperty");
            CodeProperty = codeProperty;
            Guard.ArgumentNotNull(objectModel, "objectModel");
            this.objectModel = objectModel;
            Id = Guid.NewGuid().ToString();
        }
        public string Id { get; private set; }
        public CodeParser.Property CodeProperty { get; private set; }
        public ICodeProvider CodeProvider {
            get { return objectModel.CodeProvider; }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Resolved on every read through the type manager, so a changed MemberType is seen at
        /// once. A type name that cannot be resolved reports object rather than null.
        /// </summary>
        public override Type PropertyType {
            get {
                Type type = objectModel.DynamicTypesManager.FindType(CodeProperty);
                return type ?? typeof(Object);
            }
        }
        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// The getter comes first, then the setter. A missing accessor is left out, so a read-only
        /// public property yields one element, and the array is never null.
        /// </summary>
        public override MethodInfo[] GetAccessors(bool nonPublic) {
            var getMethod = GetGetMethod(nonPublic);
            var setMethod = GetSetMethod(nonPublic);
            if(getMethod != null && setMethod != null) {
                return new MethodInfo[] { getMethod, setMethod};
            }
            else if(getMethod != null) {
                return new MethodInfo[] { getMethod };
            }
            else if (setMethod != null){
                return new MethodInfo[] { setMethod };
            }
            return new MethodInfo[] {};
        }
        /// <summary>
        /// Builds a new method model on each call. With nonPublic false, the getter is returned
        /// only when its computed attributes include Public, which uses the accessor's own
        /// visibility when it declares one.
        /// </summary>
        public override MethodInfo GetGetMethod(bool nonPublic) {
            if (CanRead) {
                MethodInfo getMethod = new PropertyMethodModel(this, true);
                if(nonPublic || getMethod.IsPublic)
                    return getMethod;
            }
            return null;
        }
        /// <summary>
        /// For a public property declared with a private setter, the setter's attributes resolve to
        /// Private, so GetSetMethod(false) returns null and only GetSetMethod(true) returns it.
        /// </summary>
        public override MethodInfo GetSetMethod(bool nonPublic) {
            if (CanWrite) {
                MethodInfo setMethod = new PropertyMethodModel(this, false);
                if(nonPublic || setMethod.IsPublic)
                    return setMethod;
            }
            return null;
        }
        public override ParameterInfo[] GetIndexParameters() {
            return new ParameterInfo[] { };
        }
        public override PropertyAttributes Attributes {
            get { return PropertyAttributes.None; }
        }
        public override bool CanRead {
            get { return CodeProperty.HasGetter; }
        }
        public override bool CanWrite {
            get { return CodeProperty.HasSetter; }
        }
        public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture) {
            throw new NotSupportedException();
        }
        public override Type DeclaringType {
            get { return objectModel; }
        }
        public override Type ReflectedType {
            get { return objectModel; }
        }
        /// <summary>
        /// Results come in this order: the enum converter attribute, then the property's own
        /// attributes, then the base property's attributes when inheriting. Each parsed attribute
        /// is turned into a live object by AttributeCreator, and ones it returns null for are
        /// skipped.
        /// </summary>
        public override object[] GetCustomAttributes(bool inherit) {
            AttributeCreator attributeCreator = new AttributeCreator(objectModel.DynamicTypesManager);
            var result = new List<object>();
            // Added before the parsed attributes, so an enum property always reports a value
            // converter even when its source declares none.
            if(PropertyType.IsEnum) {
                result.Add(new DevExpress.Xpo.ValueConverterAttribute(typeof(IntEnumsConverter)));
            }
            foreach (CodeParser.Attribute attribute in CodeProperty.Attributes) {
                var attr = attributeCreator.CreateAttribute(attribute);
                if(attr != null)
                    result.Add(attr);
            }
            // Base attributes are collected only for overrides, found by name on the base type
            // with inherit true, so a chain of overrides gathers every level's attributes.
            if(inherit && CodeProperty.IsOverride && DeclaringType.BaseType != null) {
                var baseProperty = DeclaringType.BaseType.GetProperty(Name);
                if(baseProperty != null)
                    result.AddRange(baseProperty.GetCustomAttributes(true));
            }
            return result.ToArray();
        }
        /// <summary>
        /// Matches by full type name rather than Type identity, so an attribute counts when its
        /// type has the same full name even if it is a different Type object. Subclasses of
        /// attributeType are not matched.
        /// </summary>
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) {
            var result = new List<object>();
            foreach (object attribute in GetCustomAttributes(inherit)) {
                if(attribute.GetType().FullName == attributeType.FullName)
                    result.Add(attribute);
            }
            return result.ToArray();
        }
        public override bool IsDefined(Type attributeType, bool inherit) {
            return GetCustomAttributes(attributeType, inherit).Length > 0;
        }
        public override string Name {
            get { return CodeProperty.Name; }
        }
        /// <summary>
        /// Does nothing when the name is unchanged, invalid, or the class cannot be edited. The
        /// backing field is renamed only when it still has the default name for the old property
        /// name, so a hand-named field keeps its name.
        /// </summary>
        public void SetName(string name) {
            if(CodeProperty.Name != name && IsValidPropertyName(name) && objectModel.CheckEdit()) {
                string oldFieldName = CodeProvider.GetPropertyFieldName(CodeProperty);
                // Must run before CodeProperty.Name changes, because Name still reads the old name
                // here. For example, renaming Title to Caption compares the field with the default
                // for Title and, if they are equal, renames it to the default for Caption.
                if(oldFieldName == CodeProvider.GetDefaultFieldName(Name)) {
                    objectModel.RenameField(oldFieldName, CodeProvider.GetDefaultFieldName(name));
                }
                // The source text is rewritten first and the parsed element second, so the
                // provider still finds the property under its old name. Passing null leaves the
                // type unchanged.
                CodeProvider.ChangeProperty(CodeProperty, name, null);
                CodeProperty.Name = name;
                OnPropertyChanged("Name");
            }
        }
        public void SetPropertyType(Type propertyType) {
            // The checks short-circuit in order, so an assembly reference is added only after the
            // new type name is known to differ and editing is allowed. A false result from
            // AddAssemblyReference cancels the change with no edit made.
            if(CodeProperty.MemberType != propertyType.FullName && objectModel.CheckEdit() && objectModel.DynamicTypesManager.AddAssemblyReference(propertyType)) {
                CodeProvider.ChangeProperty(CodeProperty, null, propertyType);
                // Both the type name and its reference expression are replaced, so later FindType
                // calls and the code provider see the new type.
                CodeProperty.MemberType = propertyType.FullName;
                CodeProperty.MemberTypeReference = new TypeReferenceExpression(propertyType.FullName);
                string fieldName = CodeProvider.GetPropertyFieldName(CodeProperty);
                // A property with a backing field has that field removed and added again through
                // the ObjectModel, after the parsed element carries the new type.
                if(fieldName != null) {
                    objectModel.RemoveField(this);
                    objectModel.AddField(this);
                }
                OnPropertyChanged("PropertyType");
            }
        }
        /// <summary>
        /// Skipped when the class cannot be edited. Listeners are notified under the PropertyType
        /// name.
        /// </summary>
        public void UpdateAttribute(AttributeDescriptor attributeDescriptor, object attributeParameterValue) {
            if(objectModel.CheckEdit()) {
                CodeProvider.UpdateAttribute(CodeProperty, attributeDescriptor, attributeParameterValue);
                OnPropertyChanged("PropertyType");
            }
        }
        /// <summary>
        /// Example output: "Title (System.String)", or "Title (System.Object)" when the type cannot
        /// be resolved.
        /// </summary>
        public override string ToString() {
            return String.Format("{0} ({1})", Name, PropertyType);
        }
    }
    /// <summary>
    /// Describes one accessor of a PropertyModel as a MethodInfo, with isGetter choosing which
    /// parsed accessor it describes. It holds no other state, so every value is read from the
    /// parsed element when requested.
    /// </summary>
    public class PropertyMethodModel : MethodInfo {
        private PropertyModel propertyModel;
        private System.Boolean isGetter;
        
        public PropertyMethodModel(PropertyModel propertyModel, bool isGetter) {
            this.propertyModel = propertyModel;
            this.isGetter = isGetter;
        }
        /// <summary>
        /// Accessors report no attributes; attributes are read from the PropertyModel instead.
        /// </summary>
        public override System.Boolean IsDefined(Type attributeType, Boolean inherit) {
            return false;
        }
        public override Object[] GetCustomAttributes(Boolean inherit) {
            return new Object[] {};
        }
        public override Object[] GetCustomAttributes(Type attributeType, Boolean inherit) {
            return new Object[] {};
        }
        public override Type ReflectedType {
            get { return propertyModel.ReflectedType; }
        }
        public override Type DeclaringType {
            get { return propertyModel.DeclaringType; }
        }
        public override Type ReturnType {
            get {
                if(!isGetter) return typeof(void);
                return propertyModel.PropertyType;
            }
        }
        /// <summary>
        /// PropertyModel builds this model only when CanRead or CanWrite reports the accessor, and
        /// the name comes from that parsed accessor.
        /// </summary>
        public override String Name {
            get { 
                if (!isGetter) {
                    return propertyModel.CodeProperty.Setter.Name;
                }
                else {
                    return propertyModel.CodeProperty.Getter.Name;
                }
            }
        }
        public override Object Invoke(Object obj, BindingFlags invokeAttr, Binder binder, Object[] parameters, System.Globalization.CultureInfo culture) {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Maps source visibility to reflection access flags. Private and any value not listed
        /// become Private.
        /// </summary>
        MethodAttributes GetMethodAttributes(MemberVisibility memberVisibility) {
            switch(memberVisibility) {
                case MemberVisibility.Internal:
                    return MethodAttributes.Assembly;
                case MemberVisibility.Public:
                    return MethodAttributes.Public;
                case MemberVisibility.Protected:
                    return MethodAttributes.Family;
                case MemberVisibility.ProtectedInternal:
                    return MethodAttributes.FamORAssem;
                case MemberVisibility.ProtectedOrInternal:
                    return MethodAttributes.FamORAssem;
                case MemberVisibility.Private:
                default:
                    return MethodAttributes.Private;
            }
        }
        /// <summary>
        /// Starts from the property's visibility, replaces it with the accessor's own visibility
        /// when one is written, then adds Abstract, Virtual and Static from the property. For
        /// example, a protected virtual property with no accessor modifier gives Family | Virtual
        /// for both accessors.
        /// </summary>
        public override MethodAttributes Attributes {
            get {
                CodeParser.PropertyAccessor accessor = null;
                if (isGetter) {
                    accessor = propertyModel.CodeProperty.Getter;
                }
                else {
                    accessor = propertyModel.CodeProperty.Setter;
                }
                MethodAttributes attrs = GetMethodAttributes(propertyModel.CodeProperty.Visibility);
                if(accessor != null && accessor.Visibility != MemberVisibility.Default) {
                    attrs = GetMethodAttributes(accessor.Visibility);
                }
                if(propertyModel.CodeProperty.IsAbstract) {
                    attrs |= MethodAttributes.Abstract;
                }
                if(propertyModel.CodeProperty.IsVirtual) {
                    attrs |= MethodAttributes.Virtual;
                }
                if(propertyModel.CodeProperty.IsStatic) {
                    attrs |= MethodAttributes.Static;
                }
                return attrs;
            }
        }
        public override RuntimeMethodHandle MethodHandle {
            get { throw new NotSupportedException(); }
        }
        /// <summary>
        /// A setter takes a single parameter named value; a getter takes none.
        /// </summary>
        public override ParameterInfo[] GetParameters() {
            if(!isGetter) {
                return new ParameterInfo[] { new ParameterModel("value", isGetter ? typeof(void) : propertyModel.PropertyType) };
            }
            return new ParameterInfo[] { };
        }
        /// <summary>
        /// A non-override accessor is its own base definition. An override yields a new model over
        /// the same property and accessor, so it is not reference-equal to this one.
        /// </summary>
        public override MethodInfo GetBaseDefinition() {
            if(!propertyModel.CodeProperty.IsOverride)
                return this;
            return new PropertyMethodModel(propertyModel, isGetter);
        }
        public override ICustomAttributeProvider ReturnTypeCustomAttributes {
            get { return null; }
        }
        public override MethodImplAttributes GetMethodImplementationFlags() {
            return MethodImplAttributes.IL;
        }
    }
    /// <summary>
    /// A minimal ParameterInfo that carries only a name and a type; other members keep the base
    /// ParameterInfo behaviour.
    /// </summary>
    public class ParameterModel : ParameterInfo {
        private string name;
        private Type parameterType;

        public ParameterModel(string name, Type parameterType) {
            this.name = name;
            this.parameterType = parameterType;
        }

        public override string Name {
            get { return name; }
        }
        public override Type ParameterType {
            get { return parameterType; }
        }
    }
    /// <summary>
    /// Storage converter that PropertyModel attaches to enum properties, storing their values as
    /// int.
    /// </summary>
    public class IntEnumsConverter : ValueConverter {
        public override Type StorageType {
            get { return typeof(int); }
        }
        public override object ConvertFromStorageType(object value) {
            return null;
        }
        /// <summary>
        /// Unboxing to int succeeds only for enums whose underlying type is int; any other
        /// underlying type, or null, throws.
        /// </summary>
        public override object ConvertToStorageType(object value) {
            return (int)value;
        }
    }
}
