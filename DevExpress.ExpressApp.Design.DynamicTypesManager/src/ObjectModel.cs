/*
 * Presents a parsed type declaration from a code model as a System.Type, so reflection-based
 * designers can read its properties, attributes, base type and interfaces without a compiled
 * assembly. Edits such as renaming, changing the base type, adding, removing or reordering
 * properties, creating associations and updating attributes first ask the dynamic types manager
 * whether the type may be edited. They then change the TypeDeclaration through the code provider
 * and keep the PropertyModel list in step with it. Each change raises ModelChanged with a
 * ModelChangeType, and multi-step edits bracket their events with BeginUpdate and EndUpdate. Base
 * type and interfaces are resolved lazily and cached until the declaration or ancestor changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.CodeParser;
using DevExpress.Utils;
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    /// <summary>
    /// Carries the kind of change and, for property-level changes, the affected PropertyModel. When
    /// built with the single-argument constructor, Property stays null, as for ObjectUpdated,
    /// BeginUpdate and EndUpdate notifications.
    /// </summary>
    public class ModelChangedEventArgs : EventArgs {
        public ModelChangedEventArgs(ModelChangeType changeType) {
            ChangeType = changeType;
        }
        public ModelChangedEventArgs(PropertyModel property, ModelChangeType changeType)
            : this(changeType) {
            Property = property;
        }
        public PropertyModel Property {
            get;
            private set;
        }
        public ModelChangeType ChangeType {
            get;
            private set;
        }
    }
    public class ObjectModel : Type, INotifyModelChanged, ISupportUpdate, IDisposable {
        private ICodeProvider codeProvider;
        private TypeDeclaration typeDeclaration;
        /// <summary>
        /// Generated once per instance, so two models built from the same declaration report
        /// different GUID values.
        /// </summary>
        private readonly Guid guid;
        private Type baseType;
        /// <summary>
        /// Rebuilt from the declaration by UpdateProperties; it holds only properties declared
        /// here, while GetProperties adds base and partial ones on top.
        /// </summary>
        private List<PropertyModel> properties = new List<PropertyModel>();
        private List<MemberModel> members = new List<MemberModel>();
        /// <summary>
        /// Cache flag for baseType and implementedinterfaces; cleared by Initialize, the
        /// BaseObjectType setter and Reset so the next read re-resolves.
        /// </summary>
        private bool ancestorsCalculated;
        private List<Type> implementedinterfaces = new List<Type>();
        private IDynamicTypesManager dynamicTypesManager;
        /// <summary>
        /// While true, OnModelChanged drops events rather than queuing them.
        /// </summary>
        private bool isUpdating;
        /// <summary>
        /// Its properties are merged into this model's GetProperties result, and it is disposed
        /// together with this model.
        /// </summary>
        private ObjectModel partialObjectModel;
        /// <summary>
        /// Remembered so Dispose can detach the provider from TypeDescriptor.
        /// </summary>
        private TypeDescriptionProvider typeDescriptionProvider;
        /// <summary>
        /// Events raised during UpdateProperties are discarded, not deferred; listeners get a
        /// single ObjectUpdated afterwards instead.
        /// </summary>
        private void OnModelChanged(ModelChangedEventArgs args) {
            if (!isUpdating) {
                if (ModelChanged != null) {
                    ModelChanged(this, args);
                }
            }
        }
        /// <summary>
        /// Attached in AddPropertyCore and detached in RemoveProperty; the sender is cast to
        /// PropertyModel, so it only suits PropertyModel subscriptions.
        /// </summary>
        private void propertyModel_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            OnModelChanged(new ModelChangedEventArgs((PropertyModel)sender, ModelChangeType.PropertyUpdated));
        }
        public ObjectModel(IDynamicTypesManager dynamicTypesManager, TypeDeclaration typeDeclaration) {
            this.dynamicTypesManager = dynamicTypesManager;
            guid = Guid.NewGuid();
            Initialize(typeDeclaration);
        }
        /// <summary>
        /// Can be called again to rebind the model to a new declaration; caches and lists are
        /// cleared first. Enums get one MemberModel per member and no properties, while other kinds
        /// get PropertyModels through UpdateProperties. The cached code provider is kept.
        /// </summary>
        public void Initialize(TypeDeclaration typeDeclaration) {
            this.typeDeclaration = typeDeclaration;
            ancestorsCalculated = false;
            properties.Clear();
            members.Clear();
            if (typeDeclaration.ElementType == LanguageElementType.Enum) {
                foreach (Member member in typeDeclaration.AllMembers) {
                    members.Add(new MemberModel(this, member));
                }
            }
            else {
                UpdateProperties();
            }
        }
        public void SetPartialModel(ObjectModel objectModel) {
            this.partialObjectModel = objectModel;
        }
        public IDynamicTypesManager DynamicTypesManager {
            get {
                return dynamicTypesManager;
            }
        }
        public TypeDeclaration CodeType {
            get { return typeDeclaration; }
        }
        /// <summary>
        /// The setter ignores null or empty names, an unchanged name and edits the manager forbids.
        /// The rename goes through the code provider rather than assigning typeDeclaration.Name
        /// directly.
        /// </summary>
        public string ObjectName {
            get { return typeDeclaration.Name; }
            set {
                if (!string.IsNullOrEmpty(value)) {
                    if (typeDeclaration.Name != value) {
                        if (CheckEdit()) {
                            CodeProvider.RenameObject(typeDeclaration, value);
                            OnModelChanged(new ModelChangedEventArgs(ModelChangeType.ObjectUpdated));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Reading resolves ancestors first, so the value reflects the current declaration. Setting
        /// a null value, or a type the code provider does not accept as an entity base type, is
        /// ignored.
        /// </summary>
        public Type BaseObjectType {
            get {
                CalculateAncestors();
                return baseType;
            }
            set {
                CalculateAncestors();
                if (baseType != value) {
                    if (value != null) {
                        if (CodeProvider.IsEntityBaseType(value)) {
                            if (CheckEdit()) {
                                // The ancestor is stored by full name only, and the cache is
                                // cleared so the next read maps that name back to a Type through
                                // FindType.
                                typeDeclaration.PrimaryAncestorType = new TypeReferenceExpression(value.FullName);
                                ancestorsCalculated = false;
                                OnModelChanged(new ModelChangedEventArgs(ModelChangeType.ObjectUpdated));
                            }
                        }
                    }
                }
            }
        }
        public SourceFile SourceFile {
            get { return typeDeclaration.GetSourceFile(); }
        }
        /// <summary>
        /// Wraps the live list rather than copying it, so later additions and removals show through
        /// the returned collection.
        /// </summary>
        public ReadOnlyCollection<PropertyModel> Properties {
            get { return new ReadOnlyCollection<PropertyModel>(properties); }
        }
        /// <summary>
        /// Fetched from the manager on first use and cached. UpdateProperties reads the field
        /// directly to tell whether the provider has been created yet.
        /// </summary>
        public ICodeProvider CodeProvider {
            get {
                if (codeProvider == null)
                    codeProvider = DynamicTypesManager.GetCodeProvider(this);
                return codeProvider;
            }
        }
        public void CreateProperty(string name, Type type) {
            if (CheckEdit()) {
                Property property = CodeProvider.CreateProperty(name, type);
                AddProperty(property);
            }
        }
        /// <summary>
        /// Adds the code node, then inserts its backing field at the top of the declaration, then
        /// registers the model. The last step raises PropertyAdded.
        /// </summary>
        private PropertyModel AddProperty(Property property) {
            typeDeclaration.AddNode(property);
            PropertyModel propertyModel = new PropertyModel(this, property);
            AddField(propertyModel);
            AddPropertyCore(propertyModel);
            return propertyModel;
        }
        /// <summary>
        /// Both sides of an association are edited, so both types must be editable.
        /// </summary>
        private bool CheckEditAssociation(Type associatedType) {
            return DynamicTypesManager.CanEditType(this) && DynamicTypesManager.CanEditType(associatedType);
        }
        public bool CheckEdit() {
            return DynamicTypesManager.CanEditType(this);
        }
        /// <summary>
        /// Creates the two ends of an association inside BeginUpdate/EndUpdate on both models. The
        /// property created with the flag false goes to the associated type and the one with true
        /// goes to this type. Both models are saved before EndUpdate is raised, so listeners
        /// refresh once the code is persisted.
        /// </summary>
        public void CreateAssociation(string propertyName, ObjectModel associatedType, string associatedPropertyName, AssociationType associationType) {
            if (CheckEditAssociation(associatedType)) {
                OnModelChanged(new ModelChangedEventArgs(ModelChangeType.BeginUpdate));
                associatedType.OnModelChanged(new ModelChangedEventArgs(ModelChangeType.BeginUpdate));
                Property referenceeProperty = CodeProvider.CreateAssociationProperty(this, propertyName, associatedType, associatedPropertyName, associationType, false);
                associatedType.AddProperty(referenceeProperty);
                Property property = CodeProvider.CreateAssociationProperty(this, propertyName, associatedType, associatedPropertyName, associationType, true);
                AddProperty(property);
                DynamicTypesManager.Save(associatedType);
                DynamicTypesManager.Save(this);
                OnModelChanged(new ModelChangedEventArgs(ModelChangeType.EndUpdate));
                associatedType.OnModelChanged(new ModelChangedEventArgs(ModelChangeType.EndUpdate));
            }
        }
        /// <summary>
        /// Returns the first declared property with that exact name, or null.
        /// </summary>
        private Property FindCodeProperty(string propertyName) {
            foreach (Property codeProperty in typeDeclaration.AllProperties) {
                if (codeProperty.Name == propertyName)
                    return codeProperty;
            }
            return null;
        }
        /// <summary>
        /// Walks backwards from the property's position among its siblings over consecutive
        /// AttributeSection nodes, inserting each at the front to keep source order. For nodes
        /// [field, attrA, attrB, prop], prop sits at index 3, so num visits 2 (attrB) and 1 (attrA)
        /// and stops at 0 (field), giving [attrA, attrB].
        /// </summary>
        private List<AttributeSection> CollectPropertyAttributes(Property property) {
            List<AttributeSection> collection = new List<AttributeSection>();
            int num = property.Parent.Nodes.IndexOf(property) - 1;
            while ((num >= 0) && (property.Parent.Nodes[num] is AttributeSection)) {
                collection.Insert(0, property.Parent.Nodes[num--] as AttributeSection);
            }
            return collection;
        }
        /// <summary>
        /// Rebuilds the declaration's node list. The moved property, its attributes and the
        /// target's attributes are dropped from their places, and both groups are emitted together
        /// where the target was. With nodes [P1, A2, P2, P3], moving P3 before P2 keeps P1, skips
        /// A2 and P3, and at P2 emits P3, A2, P2, giving [P1, P3, A2, P2].
        /// </summary>
        public void ReorderProperty(string replacedPropertyName, string targetPropertyName, bool placeBefore) {
            if (CheckEdit()) {
                Property replacedCodeProperty = FindCodeProperty(replacedPropertyName);
                List<AttributeSection> replacedPropertyAttributes = CollectPropertyAttributes(replacedCodeProperty);
                Property targetCodeProperty = FindCodeProperty(targetPropertyName);
                List<AttributeSection> targetPropertyAttributes = CollectPropertyAttributes(targetCodeProperty);
                LanguageElementCollection elementCollection = new LanguageElementCollection();
                foreach (object node in typeDeclaration.Nodes) {
                    if ((node != replacedCodeProperty) &&
                        !replacedPropertyAttributes.Contains<object>(node) && !targetPropertyAttributes.Contains<object>(node))
                        if (node == targetCodeProperty) {
                            if (placeBefore) {
                                elementCollection.AddRange(replacedPropertyAttributes);
                                elementCollection.Add(replacedCodeProperty);
                                elementCollection.AddRange(targetPropertyAttributes);
                                elementCollection.Add(targetCodeProperty);
                            }
                            else {
                                elementCollection.AddRange(targetPropertyAttributes);
								elementCollection.Add(targetCodeProperty);
                                elementCollection.AddRange(replacedPropertyAttributes);
                                elementCollection.Add(replacedCodeProperty);
                            }
                        }
                        else {
                            elementCollection.Add((LanguageElement)node);
                        }
                }
                // Replacing every node then rebuilding the models means every PropertyModel
                // instance is new after a reorder.
                typeDeclaration.RemoveAllNodes();
                typeDeclaration.AddNodes(elementCollection);
                UpdateProperties();
                OnModelChanged(new ModelChangedEventArgs(ModelChangeType.ObjectUpdated));
            }
        }
        /// <summary>
        /// Registers a model, subscribes to its changes and announces it; while isUpdating is set
        /// the announcement is swallowed.
        /// </summary>
        private void AddPropertyCore(PropertyModel propertyModel) {
            properties.Add(propertyModel);
            propertyModel.PropertyChanged += new PropertyChangedEventHandler(propertyModel_PropertyChanged);
            OnModelChanged(new ModelChangedEventArgs(propertyModel, ModelChangeType.PropertyAdded));
        }
        /// <summary>
        /// Follows a dotted path through property types. For "Owner.Name" it gets Owner on this
        /// type, then Name on Owner's PropertyType. It returns null as soon as a step is missing,
        /// otherwise the last step's PropertyInfo. GetProperty(string) uses public instance
        /// binding, so it comes back through GetPropertyImpl here.
        /// </summary>
        public PropertyInfo FindProperty(string propertyName) {
            PropertyInfo propertyInfo = null;
            Type type = this;
            string[] steps = propertyName.Split('.');
            foreach (string step in steps) {
                propertyInfo = type.GetProperty(step);
                if (propertyInfo == null)
                    break;
                type = propertyInfo.PropertyType;
            }
            return propertyInfo;
        }
        /// <summary>
        /// Ids are compared in their string form.
        /// </summary>
        public bool RemoveProperty(string id) {
            return RemoveProperty(properties.Find(delegate(PropertyModel p) {
                return (p.Id.ToString() == id);
            }));
        }
        /// <summary>
        /// If the associated end exists but is not a PropertyModel, the removal is refused and
        /// false is returned. Otherwise this end's field, list entry and code node are removed and
        /// PropertyRemoved is raised. The partner end is then removed through its own model and
        /// both types are saved. The result starts true and becomes false only on a refused removal
        /// here or on the partner.
        /// </summary>
        public bool RemoveProperty(PropertyModel property) {
            PropertyInfo associatedInfo = CodeProvider.GetAssociatedProperty(property);
            bool result = true;
            if (associatedInfo == null || associatedInfo is PropertyModel) {
                // An associated property requires both declaring types to be editable; a
                // standalone one only this type.
                if (associatedInfo == null ? CheckEdit() : CheckEditAssociation(associatedInfo.DeclaringType)) {
                    OnModelChanged(new ModelChangedEventArgs(ModelChangeType.BeginUpdate));
                    RemoveField(property);
                    properties.Remove(property);
                    typeDeclaration.Nodes.Remove(property.CodeProperty);
                    property.PropertyChanged -= new PropertyChangedEventHandler(propertyModel_PropertyChanged);
                    OnModelChanged(new ModelChangedEventArgs(property, ModelChangeType.PropertyRemoved));
                    if (associatedInfo != null) {
                        result &= ((ObjectModel)associatedInfo.DeclaringType).RemoveProperty((PropertyModel)associatedInfo);
                        DynamicTypesManager.Save(this);
                        DynamicTypesManager.Save(associatedInfo.DeclaringType);
                    }
                    OnModelChanged(new ModelChangedEventArgs(ModelChangeType.EndUpdate));
                }
            }
            else {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Removes the first Variable named after the provider's backing field name. Nothing
        /// happens when the provider reports no field name or no such variable exists.
        /// </summary>
        public void RemoveField(PropertyModel property) {
            string fieldName = CodeProvider.GetPropertyFieldName(property.CodeProperty);
            if (fieldName != null) {
                LanguageElement field = typeDeclaration.AllFields.OfType<LanguageElement>().FirstOrDefault(@field => @field is Variable && @field.Name == fieldName);
                if (field != null) {
                    typeDeclaration.RemoveNode(field);
                }
            }
        }
        /// <summary>
        /// Renames only a Variable field; no change when no field has the old name.
        /// </summary>
        public void RenameField(string oldName, string newName) {
            LanguageElement field = typeDeclaration.AllFields.OfType<LanguageElement>().FirstOrDefault(@field => @field is Variable && @field.Name == oldName);
            if (field != null) {
                field.Name = newName;
            }
        }
        /// <summary>
        /// The backing field is private, shares the property's member type and goes at index 0,
        /// ahead of all other members.
        /// </summary>
        public void AddField(PropertyModel property) {
            string fieldName = CodeProvider.GetPropertyFieldName(property.CodeProperty);
            if (fieldName != null) {
                Variable propertyField = new Variable(property.CodeProperty.MemberType, fieldName);
                propertyField.Visibility = MemberVisibility.Private;
                typeDeclaration.InsertNode(0, propertyField);
            }
        }
        public void UpdateAttribute(AttributeDescriptor attributeDescriptor, object attributeParameterValue) {
            if (CheckEdit()) {
                CodeProvider.UpdateAttribute(typeDeclaration, attributeDescriptor, attributeParameterValue);
                OnModelChanged(new ModelChangedEventArgs(ModelChangeType.ObjectUpdated));
            }
        }
        /// <summary>
        /// Suppresses the per-property PropertyAdded events so listeners see one ObjectUpdated
        /// after the rebuild. That event is skipped while the provider field is still null, as
        /// during the first Initialize from the constructor, unless something has already requested
        /// the provider.
        /// </summary>
        private void UpdateProperties() {
            isUpdating = true;
            properties.Clear();
            foreach (Property codeProperty in typeDeclaration.AllProperties) {
                PropertyModel propertyModel = new PropertyModel(this, codeProperty);
                AddPropertyCore(propertyModel);
            }
            isUpdating = false;
            if (codeProvider != null) {
                OnModelChanged(new ModelChangedEventArgs(ModelChangeType.ObjectUpdated));
            }
        }
        /// <summary>
        /// Looks up by the string form of the Id; returns null when no model matches.
        /// </summary>
        public PropertyModel this[string id] {
            get {
                return properties.Find(delegate(PropertyModel p) { return (p.Id.ToString() == id); });
            }
        }
        #region Type Impletemntation
        public override string Name { get { return ObjectName; } }
        /// <summary>
        /// Uses the namespace the manager assigns to the declaration: namespace "Sales" and name
        /// "Order" give "Sales.Order", and an empty namespace gives just "Order".
        /// </summary>
        public override string FullName {
            get {
                if (!string.IsNullOrEmpty(Namespace))
                    return Namespace + "." + Name;
                return Name;
            }
        }
        public override bool IsDefined(Type attributeType, bool inherit) {
            return GetCustomAttributes(attributeType, inherit).Length > 0;
        }
        /// <summary>
        /// Matches on full type name with exact equality, so asking for a base attribute type does
        /// not return attributes derived from it.
        /// </summary>
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) {
            List<object> result = new List<object>();
            foreach (object attribute in GetCustomAttributes(inherit)) {
                if (attribute.GetType().FullName == attributeType.FullName) {
                    result.Add(attribute);
                }
            }
            return result.ToArray();
        }
        /// <summary>
        /// Builds fresh attribute instances on every call from the declaration's code attributes;
        /// those the creator cannot build are skipped. With inherit, all of the base type's
        /// attributes, inherited ones included, are appended after this type's own.
        /// </summary>
        public override object[] GetCustomAttributes(bool inherit) {
            AttributeCreator creator = new AttributeCreator(this.DynamicTypesManager);
            List<object> propertyAttributes = new List<object>();
            foreach (DevExpress.CodeParser.Attribute codeAttribute in typeDeclaration.Attributes) {
                object attribute = creator.CreateAttribute(codeAttribute);
                if (attribute != null) {
                    propertyAttributes.Add(attribute);
                }
            }
            if (inherit && this.BaseType != null) {
                propertyAttributes.AddRange(BaseType.GetCustomAttributes(true));
            }
            return propertyAttributes.ToArray();
        }
        /// <summary>
        /// The model is its own runtime type, since no compiled type stands behind it.
        /// </summary>
        public override Type UnderlyingSystemType { get { return this; } }
        protected override bool HasElementTypeImpl() { return false; }
        public override System.Type GetElementType() { return null; }
        protected override bool IsCOMObjectImpl() { return false; }
        protected override bool IsPointerImpl() { return false; }
        protected override bool IsArrayImpl() { return false; }
        protected override bool IsByRefImpl() { return false; }
        /// <summary>
        /// Starts from NotPublic (zero). Interfaces add ClassSemanticsMask, which has the same
        /// value as TypeAttributes.Interface, so IsInterface reports true. Public is then set for
        /// every declaration, with Abstract and Sealed taken from the code.
        /// </summary>
        protected override TypeAttributes GetAttributeFlagsImpl() {
            TypeAttributes typeAttributes = TypeAttributes.NotPublic;
            if (typeDeclaration.ElementType == LanguageElementType.Class || typeDeclaration.ElementType == LanguageElementType.Enum) {
            }
            else if (typeDeclaration.ElementType == LanguageElementType.Interface) {
                typeAttributes |= TypeAttributes.ClassSemanticsMask;
            }
            typeAttributes |= TypeAttributes.Public;
            if (typeDeclaration.IsAbstract) {
                typeAttributes |= TypeAttributes.Abstract;
            }
            if (typeDeclaration.IsSealed) {
                typeAttributes |= TypeAttributes.Sealed;
            }
            return typeAttributes;
        }
        protected override bool IsPrimitiveImpl() { return false; }
        /// <summary>
        /// Calculates if <paramref name="methodInfo">methodInfo</paramref> fits requirements in <paramref name="bindingAttr">bindingAttr</paramref>
        /// </summary>
        private bool CheckMethodInfoAttributes(MethodInfo methodInfo, BindingFlags bindingAttr) {
            if (methodInfo == null) {
                return false;
            }
            // Both groups must match: static or instance, and public or non-public.
            // Public|Instance with a public instance getter gives true, while NonPublic alone with
            // a public getter gives false.
            bool instanceFit = false;
            bool isPublicFit = false;
            if ((bindingAttr & BindingFlags.Static) != 0) {
                instanceFit |= methodInfo.IsStatic;
            }
            if ((bindingAttr & BindingFlags.Instance) != 0) {
                instanceFit |= !methodInfo.IsStatic;
            }
            if ((bindingAttr & BindingFlags.Public) != 0) {
                isPublicFit |= methodInfo.IsPublic;
            }
            if ((bindingAttr & BindingFlags.NonPublic) != 0) {
                isPublicFit |= !methodInfo.IsPublic;
            }
            if (instanceFit) {
                return isPublicFit;
            }
            return false;
        }
        /// <summary>
        /// Returns base properties first unless DeclaredOnly is set, then the partial model's, then
        /// this model's own. A property is kept when its getter or setter satisfies the binding
        /// flags. Comparing BaseType with this stops a model that names itself as its base from
        /// recursing.
        /// </summary>
        public override PropertyInfo[] GetProperties(BindingFlags bindingAttr) {
            List<PropertyInfo> properties = new List<PropertyInfo>();
            if ((BaseType != null) && (BaseType != this) && ((bindingAttr & BindingFlags.DeclaredOnly) != BindingFlags.DeclaredOnly)) {
                properties.AddRange(BaseType.GetProperties(bindingAttr));
            }
            if (partialObjectModel != null) {
                properties.AddRange(partialObjectModel.GetProperties(bindingAttr));
            }
            properties.AddRange(this.properties);
            properties = properties.FindAll(propertyInfo => CheckMethodInfoAttributes(propertyInfo.GetGetMethod(), bindingAttr)
                || CheckMethodInfoAttributes(propertyInfo.GetSetMethod(), bindingAttr));
            return properties.ToArray();
        }
        /// <summary>
        /// Returns the first name match in GetProperties order, so a base property shadows a
        /// declared one with the same name. A null returnType accepts any type, and binder,
        /// parameter types and modifiers are not used.
        /// </summary>
        protected override PropertyInfo GetPropertyImpl(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers) {
            foreach (PropertyInfo info in GetProperties(bindingAttr)) {
                if (info.Name == name) {
                    if ((returnType == null) || (info.PropertyType == returnType)) {
                        return info;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Events, fields, constructors and methods are not modeled; lookups return null and
        /// listings return empty arrays.
        /// </summary>
        public override EventInfo GetEvent(string name, BindingFlags bindingAttr) {
            return null;
        }
        public override EventInfo[] GetEvents(BindingFlags bindingAttr) {
            return new EventInfo[] { };
        }
        public override FieldInfo GetField(string name, BindingFlags bindingAttr) {
            return null;
        }
        public override FieldInfo[] GetFields(BindingFlags bindingAttr) {
            return new FieldInfo[] { };
        }
        /// <summary>
        /// Matches on FullName, so a simple interface name only matches interfaces without a
        /// namespace.
        /// </summary>
        public override Type GetInterface(string name, bool ignoreCase) {
            foreach (Type interfaceType in GetInterfaces()) {
                if (string.Compare(interfaceType.FullName, name, ignoreCase) == 0) {
                    return interfaceType;
                }
            }
            return null;
        }
        /// <summary>
        /// Enums expose their MemberModels only when Static is requested; other types expose only
        /// their properties as members.
        /// </summary>
        public override MemberInfo[] GetMembers(BindingFlags bindingAttr) {
            if (typeDeclaration.ElementType == LanguageElementType.Enum) {
                if ((bindingAttr & BindingFlags.Static) == BindingFlags.Static) {
                    return members.ToArray();
                }
                return new MemberInfo[0];
            }
            return GetProperties(bindingAttr);
        }
        /// <summary>
        /// Nested types are not modeled and these calls throw.
        /// </summary>
        public override Type GetNestedType(string name, BindingFlags bindingAttr) {
            throw new System.NotSupportedException();
        }
        public override Type[] GetNestedTypes(BindingFlags bindingAttr) {
            throw new System.NotSupportedException();
        }
        protected override ConstructorInfo GetConstructorImpl(BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers) {
            return null;
        }
        public override ConstructorInfo[] GetConstructors(BindingFlags bindingAttr) {
            return new ConstructorInfo[0];
        }
        /// <summary>
        /// Includes the primary ancestor when it is an interface, every secondary ancestor and all
        /// interfaces of the resolved base class.
        /// </summary>
        public override Type[] GetInterfaces() {
            CalculateAncestors();
            return implementedinterfaces.ToArray();
        }
        public override MethodInfo[] GetMethods(BindingFlags bindingAttr) {
            return new MethodInfo[] { };
        }
        protected override MethodInfo GetMethodImpl(string name, BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers) {
            return null;
        }
        /// <summary>
        /// Shares the BaseObjectType cache, so reflection and editing agree on the ancestor.
        /// </summary>
        public override Type BaseType { get { return BaseObjectType; } }
        /// <summary>
        /// Assembly and Module are those of the ObjectModel class itself; AssemblyQualifiedName
        /// combines FullName with that assembly's name.
        /// </summary>
        public override Assembly Assembly { get { return this.GetType().Assembly; } }
        public override string AssemblyQualifiedName { get { return FullName + ", " + GetType().Assembly.FullName; } }
        public override Module Module { get { return this.GetType().Module; } }
        public override object InvokeMember(string name, BindingFlags invokeAttr, Binder binder, object target, object[] args, ParameterModifier[] modifiers, CultureInfo culture, string[] namedParameters) {
            throw new System.NotSupportedException();
        }
        public override Guid GUID {
            get { return guid; }
        }
        public override string Namespace {
            get { return DynamicTypesManager.GetNamespace(typeDeclaration); }
        }
        /// <summary>
        /// Returns an empty array even for enum declarations; enum members are reached through
        /// GetMembers instead.
        /// </summary>
        public override Array GetEnumValues() {
            return new object[] { };
        }
        public override MemberInfo[] GetMember(string name, MemberTypes type, BindingFlags bindingAttr) {
            return new MemberInfo[] { };
        }
        #endregion
        /// <summary>
        /// Enums default to typeof(Enum) and other kinds to no base. A resolved primary ancestor
        /// becomes the base when it is a class, or an interface otherwise, and every resolved
        /// secondary ancestor is treated as an interface. The cache is marked valid only when the
        /// primary ancestor resolves, so an unresolved one is retried on the next access and can
        /// pick up types the manager learns of later.
        /// </summary>
        private void CalculateAncestors() {
            if (!ancestorsCalculated) {
                if (typeDeclaration.ElementType == LanguageElementType.Enum) {
                    baseType = typeof(Enum);
                }
                else {
                    baseType = null;
                }
                this.implementedinterfaces.Clear();
                if (typeDeclaration.PrimaryAncestorType != null) {
                    Guard.ArgumentNotNull(dynamicTypesManager, "dynamicTypesResolver");
                    Type type = dynamicTypesManager.FindType(typeDeclaration.PrimaryAncestorType);
                    if (type != null) {
                        if (type.IsClass) {
                            baseType = type;
                        }
                        else if (type.IsInterface) {
                            this.implementedinterfaces.Add(type);
                        }
                    }
                    foreach (TypeReferenceExpression ancestorTypeReference in typeDeclaration.SecondaryAncestorTypes) {
                        Type ancestorType = dynamicTypesManager.FindType(ancestorTypeReference);
                        if (ancestorType != null) {
                            this.implementedinterfaces.Add(ancestorType);
                        }
                    }
                    if (baseType != null) {
                        this.implementedinterfaces.AddRange(baseType.GetInterfaces());
                    }
                    ancestorsCalculated = (type != null);
                }
                else {
                    // With no primary ancestor there is nothing to resolve, so the cache is valid
                    // at once and secondary ancestors are not examined.
                    ancestorsCalculated = true;
                }
            }
        }
        /// <summary>
        /// Forces ancestors to be re-resolved on next access and tells listeners the object
        /// changed.
        /// </summary>
        public void Reset() {
            ancestorsCalculated = false;
            OnModelChanged(new ModelChangedEventArgs(ModelChangeType.ObjectUpdated));
        }
        public override string ToString() {
            return FullName;
        }
        public event EventHandler<ModelChangedEventArgs> ModelChanged;
        /// <summary>
        /// Associates the provider with this instance only, through TypeDescriptor. Only the latest
        /// provider is remembered for Dispose.
        /// </summary>
        public void RegisterDescriptionProvider(TypeDescriptionProvider provider) {
            TypeDescriptor.AddProvider(provider, this);
            typeDescriptionProvider = provider;
        }
        /// <summary>
        /// BeginUpdate and EndUpdate only raise events; they do not set isUpdating, so other events
        /// still fire between them.
        /// </summary>
        public void BeginUpdate() {
            OnModelChanged(new ModelChangedEventArgs(ModelChangeType.BeginUpdate));
        }
        public void EndUpdate() {
            OnModelChanged(new ModelChangedEventArgs(ModelChangeType.EndUpdate));
        }
        #region IDisposable Members
        /// <summary>
        /// Detaches and disposes the description provider, drops every reference, and disposes the
        /// base model when it is an ObjectModel, as well as the partial model. Members that read
        /// the declaration or property lists cannot be used afterwards.
        /// </summary>
        public void Dispose() {
            if (typeDescriptionProvider != null) {
                TypeDescriptor.RemoveProvider(typeDescriptionProvider, this);
                if (typeDescriptionProvider is IDisposable) {
                    ((IDisposable)typeDescriptionProvider).Dispose();
                }
                typeDescriptionProvider = null;
            }
            codeProvider = null;
            typeDeclaration = null;
            properties = null;
            members = null;
            implementedinterfaces = null;
            if (baseType != null && baseType is ObjectModel) {
                ((ObjectModel)baseType).Dispose();
            }
            baseType = null;
            dynamicTypesManager = null;
            if (partialObjectModel != null) {
                partialObjectModel.Dispose();
            }
        }
        #endregion
    }
}
