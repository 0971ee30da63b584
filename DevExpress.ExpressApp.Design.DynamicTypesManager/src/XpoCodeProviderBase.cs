/*
 * Builds and edits persistent-class source code as a parsed code tree. It can create new
 * properties of several kinds: plain, one-to-one with back references, collections and
 * associations. It renames or retypes existing properties by rewriting their backing field and the
 * string and field arguments of GetPropertyValue, SetPropertyValue and GetCollection calls. It
 * adds, replaces or removes attributes described by a fixed descriptor table. Syntax that depends
 * on the language, namely equality tests and generic type names, comes from the two abstract
 * members. Field names come from GetDefaultFieldName both when properties are generated and when
 * they are renamed, so a rename only follows fields that still carry that derived name.
 */
using DevExpress.CodeParser;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    /// <summary>
    /// Abstract because the equality expression and the generic type name are written differently
    /// in each target language; everything else here works on the language-neutral code tree.
    /// </summary>
    public abstract class XpoCodeProviderBase : XpoEntityProvider, ICodeProvider, IEntityProvider {
        /// <summary>
        /// Used with isEquals true for the early-exit test and the back-reference test in
        /// one-to-one setters. Used with isEquals false for the not-null tests.
        /// </summary>
        public abstract Expression GetEqualsExpression(Expression left, Expression right, Boolean isEquals);
        /// <summary>
        /// Called only by CreateCollectionProperty, with "XPCollection" as the definition and the
        /// element type's full name as the argument.
        /// </summary>
        public abstract string GetGenericTypeName(string genericTypeDefination, string genericArguments);
        /// <summary>
        /// Builds a new array with new descriptor and validator objects on every call, so a caller
        /// that changes an entry does not affect later calls. The EditorAttribute entries in
        /// PropertyAttributes choose the property-grid editor used to enter the ImageName and
        /// ToolTip values.
        /// </summary>
        public AttributeDescriptor[] GetAttributeDescriptors() {
            return new AttributeDescriptor[] {
                new AttributeDescriptor("Browsable", typeof(BrowsableAttribute), null, "Browsable", typeof(bool), true),
                new AttributeDescriptor("VisibleInDetailView", typeof(VisibleInDetailViewAttribute), null, "Value", typeof(bool), true),
                new AttributeDescriptor("VisibleInListView", typeof(VisibleInListViewAttribute), null, "Value", typeof(bool), true),
                new AttributeDescriptor("VisibleInLookupListView", typeof(VisibleInLookupListViewAttribute), null, "Value", typeof(bool), true),
                new AttributeDescriptor("Aggregated", typeof(AggregatedAttribute), null) { Validator = new AggregatedAttributeValidator() },
                new AttributeDescriptor("NonPersistent", typeof(NonPersistentAttribute), null),
                new AttributeDescriptor("Key", typeof(KeyAttribute), null) { Validator = new KeyAttributeValidator() },
                new AttributeDescriptor("Indexed", typeof(IndexedAttribute), null),
                new AttributeDescriptor("DefaultClassOptions", typeof(DefaultClassOptionsAttribute), null),
                new AttributeDescriptor("IsCreatableItem", typeof(CreatableItemAttribute), null, "IsCreatableItem", typeof(bool), true),
                new AttributeDescriptor("NavigationItem", typeof(NavigationItemAttribute), null, "GroupName", typeof(string), null),
                new AttributeDescriptor("DisplayName", typeof(XafDisplayNameAttribute), null, "DisplayName", typeof(string), ""),
                new AttributeDescriptor("DefaultProperty", typeof(XafDefaultPropertyAttribute), null, "Name", typeof(string), ""),
                new AttributeDescriptor("ImmediatePostData", typeof(ImmediatePostDataAttribute), null),
                new AttributeDescriptor("ImageName", typeof(ImageNameAttribute), null, "ImageName", typeof(string), "") { PropertyAttributes = new System.Attribute[] {new EditorAttribute("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))} },
                new AttributeDescriptor("ToolTip", typeof(ToolTipAttribute), null, "ToolTip", typeof(string), "") { PropertyAttributes = new System.Attribute[] {new EditorAttribute(typeof(MultilineStringEditor), typeof(UITypeEditor))} },
                new AttributeDescriptor("DataSourceProperty", typeof(DataSourcePropertyAttribute), null, "DataSourceProperty", typeof(string), ""),
                new AttributeDescriptor("ExpandObjectMembers", typeof(ExpandObjectMembersAttribute), null, "ExpandingMode", typeof(ExpandObjectMembers), ExpandObjectMembersAttribute.AggregatedObjectMembersDefaultExpandingMode) { Validator = new BusinessObjectAttributeValidator() },
                new AttributeDescriptor("Size", typeof(SizeAttribute), null, "Size", typeof(int), 100) { Validator = new StringAttributeValidator() }
            };
        }
        /// <summary>
        /// Generates a public property whose getter returns the backing field and whose setter
        /// calls SetPropertyValue("Name", ref field, value). For example, name "Price" with type
        /// decimal gives a getter returning _price and a setter calling SetPropertyValue("Price",
        /// ref _price, value).
        /// </summary>
        public Property CreateProperty(String name, Type propertyType) {
            Property result = new Property(propertyType.FullName, name);
            result.Visibility = MemberVisibility.Public;
            TypeReferenceExpression returnType = new TypeReferenceExpression(propertyType.FullName);
            result.MemberType = propertyType.FullName;
            result.MemberTypeReference = returnType;

            // The field name must come from GetDefaultFieldName, because ChangeProperty and
            // ChangeMethodCall only rename fields that match this derived name.
            String fieldName = this.GetDefaultFieldName(name);
            ElementReferenceExpression fieldReferenceExpression = new ElementReferenceExpression(fieldName);

            Return returnStatement = new Return(fieldReferenceExpression);
            Get getter = new Get();
            getter.AcessorType = returnType;
            getter.Name = "get_" + result.Name;
            getter.AddNode(returnStatement);
            result.AddNode(getter);

            MethodReferenceExpression setterMethodReferenceExpression = new MethodReferenceExpression("SetPropertyValue");
            MethodCall setterMethodCallExpression = new MethodCall(setterMethodReferenceExpression);
            // The property name goes in as a string literal in the first argument;
            // ChangeMethodCall uses that literal to recognise the call when the property is
            // renamed.
            PrimitiveExpression propertyNameExpression = PrimitiveExpression.FromObject(name);
            setterMethodCallExpression.AddArgument(propertyNameExpression);
            // The field is passed as a ref argument wrapped in ArgumentDirectionExpression, which
            // is the form ChangeMethodCall unwraps when it looks for the field to rename.
            setterMethodCallExpression.AddArgument(new ArgumentDirectionExpression(ArgumentDirection.Ref, fieldReferenceExpression));
            setterMethodCallExpression.AddArgument(new PrimitiveExpression("value"));
            Set setter = new Set();
            setter.AcessorType = returnType;
            setter.Name = "set_" + result.Name;
            setter.AddNode(setterMethodCallExpression);
            result.AddNode(setter);

            return result;
        }
        /// <summary>
        /// Lowercases the first character and adds an underscore in front, so "Price" becomes
        /// "_price" and "URL" becomes "_uRL". An empty name comes back unchanged as an empty
        /// string. Char.ToLower follows the current culture.
        /// </summary>
        public string GetDefaultFieldName(string propertyName) {
            if (propertyName.Length > 0) {
                String firstChar = Char.ToLower(propertyName[0]).ToString();
                return "_" + firstChar + propertyName.Substring(1);
            }
            return propertyName;
        }
        /// <summary>
        /// Generates a property whose setter keeps a one-to-one pair consistent. The setter returns
        /// early if the value is unchanged. It then saves the old value and stores the new one, and
        /// stops there while IsLoading. Next it clears the old partner's back reference if that
        /// reference still points here, points the new partner's back reference at this, and calls
        /// OnChanged.
        /// </summary>
        private Property CreateOneToOneProperty(String propertyName, Type propertyType, string associatedPropertyName) {
            Property result = new Property(propertyType.FullName, propertyName);
            result.Visibility = MemberVisibility.Public;
            TypeReferenceExpression returnType = new TypeReferenceExpression(propertyType.FullName);
            result.MemberType = propertyType.FullName;
            result.MemberTypeReference = returnType;

            String fieldName = this.GetDefaultFieldName(propertyName);
            ElementReferenceExpression fieldReferenceExpression = new ElementReferenceExpression(fieldName);

            Return returnStatement = new Return(fieldReferenceExpression);
            Get getter = new Get();
            getter.AcessorType = returnType;
            getter.Name = "get_" + result.Name;
            getter.AddNode(returnStatement);
            result.AddNode(getter);

            //set_MyProperty
            ElementReferenceExpression setterValueExpression = new ElementReferenceExpression("value");

            // This equality check is what ends the mutual setter calls. Setting a.B = b runs b.A =
            // a, which in turn runs a.B = b again. At that point a._b already equals b, so that
            // setter returns at once.
            Expression equalsFieldAndValueExpression = GetEqualsExpression(new ElementReferenceExpression(fieldName), setterValueExpression, true);
            LanguageElementCollection exitFromSetterLanguageElementCollection = new LanguageElementCollection();
            // One collection holding a single return statement serves as the body for both this If
            // and the IsLoading If.
            exitFromSetterLanguageElementCollection.Add(new DevExpress.CodeParser.Return());
            If exitFromSetterIfStatement = new If(equalsFieldAndValueExpression, exitFromSetterLanguageElementCollection);

            // The saved old value goes into a local named "prev" plus the property name, for
            // example prevAddress for property Address.
            string oldFieldValueVariableName = "prev" + propertyName;
            ElementReferenceExpression oldFieldValueValueExpression = new ElementReferenceExpression(oldFieldValueVariableName);
            InitializedVariable oldFieldValueVariableInitializationStatement = new InitializedVariable(propertyType.FullName, oldFieldValueVariableName, fieldReferenceExpression);

            Assignment setNewValueInFieldAssignmentStatement = new Assignment();
            setNewValueInFieldAssignmentStatement.AssignmentOperator = AssignmentOperatorType.Assign;
            setNewValueInFieldAssignmentStatement.LeftSide = fieldReferenceExpression;
            setNewValueInFieldAssignmentStatement.Expression = setterValueExpression;


            // Placed after the field assignment, so while the object is loading the new value is
            // still stored, but no back reference on either the old or the new partner is touched.
            If isLoadingIfStatement = new If(new ElementReferenceExpression("IsLoading"), exitFromSetterLanguageElementCollection);

            QualifiedElementReference newFieldValueBackReferenceExpression = new QualifiedElementReference(oldFieldValueValueExpression, associatedPropertyName);
            // The old partner's back reference is cleared only when the partner is not null and
            // still points at this object. A partner that has already been linked to another
            // object keeps that link.
            LogicalOperation oldFieldValueExpressionIsNotNullAndBackReferenceEqualsToThisExpression =
                new LogicalOperation(GetEqualsExpression(oldFieldValueValueExpression, PrimitiveExpression.FromObject(null), false), LogicalOperator.And, GetEqualsExpression(newFieldValueBackReferenceExpression, new ThisReferenceExpression(), true));

            Assignment setOldFieldValueBackReferenceNullAssignmentStatement = new Assignment();
            setOldFieldValueBackReferenceNullAssignmentStatement.AssignmentOperator = AssignmentOperatorType.Assign;
            setOldFieldValueBackReferenceNullAssignmentStatement.LeftSide = newFieldValueBackReferenceExpression;
            setOldFieldValueBackReferenceNullAssignmentStatement.Expression = PrimitiveExpression.FromObject(null);

            LanguageElementCollection setOldFieldValueBackReferenceNullLanguageElementCollection = new LanguageElementCollection();
            setOldFieldValueBackReferenceNullLanguageElementCollection.Add(setOldFieldValueBackReferenceNullAssignmentStatement);

            If setOldFieldValueBackReferenceNullIfStatement = new If(oldFieldValueExpressionIsNotNullAndBackReferenceEqualsToThisExpression, setOldFieldValueBackReferenceNullLanguageElementCollection);


            Assignment setThisInNewFieldValueBackReferenceAssignmentStatement = new Assignment();
            setThisInNewFieldValueBackReferenceAssignmentStatement.AssignmentOperator = AssignmentOperatorType.Assign;
            setThisInNewFieldValueBackReferenceAssignmentStatement.LeftSide = new QualifiedElementReference(fieldReferenceExpression, associatedPropertyName);
            setThisInNewFieldValueBackReferenceAssignmentStatement.Expression = new ThisReferenceExpression();

            LanguageElementCollection setThisInNewFieldValueBackReferenceLanguageElementCollection = new LanguageElementCollection();
            setThisInNewFieldValueBackReferenceLanguageElementCollection.Add(setThisInNewFieldValueBackReferenceAssignmentStatement);

            // Writes field.Back = this inside an if that checks for null.
            // GetOneToOneBackReferencePropertyName later looks for exactly this assignment to find
            // the property on the other side.
            If setThisInNewFieldValueBackReferenceIfStatement = new If(GetEqualsExpression(fieldReferenceExpression, PrimitiveExpression.FromObject(null), false), setThisInNewFieldValueBackReferenceLanguageElementCollection);


            // OnChanged receives the property name as a literal and is the setter's last
            // statement, so it runs only after both back references have been updated.
            MethodReferenceExpression onChangedMethodReferenceExpression = new MethodReferenceExpression("OnChanged");
            MethodCall onChangedMethodCallExpression = new MethodCall(onChangedMethodReferenceExpression);
            onChangedMethodCallExpression.AddArgument(PrimitiveExpression.FromObject(propertyName));


            // The order of these nodes is the order of statements in the generated setter. Moving
            // the IsLoading check earlier would leave the field unassigned while loading; moving
            // it later would change back references during loading.
            Set setter = new Set();
            setter.AcessorType = returnType;
            setter.Name = "set_" + result.Name;
            setter.AddNode(exitFromSetterIfStatement);
            setter.AddNode(oldFieldValueVariableInitializationStatement);
            setter.AddNode(setNewValueInFieldAssignmentStatement);
            setter.AddNode(isLoadingIfStatement);
            setter.AddNode(setOldFieldValueBackReferenceNullIfStatement);
            setter.AddNode(setThisInNewFieldValueBackReferenceIfStatement);
            setter.AddNode(onChangedMethodCallExpression);

            result.AddNode(setter);

            return result;
        }
        /// <summary>
        /// Returns null for a property without a setter. Otherwise it searches the setter for
        /// field.X = this, using the field the getter returns, which may itself be null when the
        /// getter does not return a plain field.
        /// </summary>
        private String GetOneToOneBackReferencePropertyName(Property property) {
            if (property.Setter != null) {
                return GetOneToOneBackReferencePropertyName(this.GetPropertyFieldName(property), property.Setter);
            }
            return null;
        }
        /// <summary>
        /// Scans the setter's statements, and those nested in if blocks, for an assignment of the
        /// form field.X = this and returns X.
        /// </summary>
        private String GetOneToOneBackReferencePropertyName(String fieldName, LanguageElement element) {
            // The search is depth-first in statement order, descending only into if blocks, and
            // the first match wins.
            foreach (LanguageElement langElement in element) {
                if (langElement is Assignment) {
                    Assignment assignment = (Assignment)langElement;
                    if (assignment.Expression is ThisReferenceExpression && assignment.LeftSide is QualifiedElementReference) {
                        QualifiedElementReference qualifiedElementReference = (QualifiedElementReference)assignment.LeftSide;
                        // Matches only when the qualifier's name equals the getter's field name.
                        // For example, "_address.Person = this" in the setter of Address gives
                        // "Person".
                        if (qualifiedElementReference.Qualifier.Name == fieldName) {
                            return qualifiedElementReference.Name;
                        }
                    }
                }
                else if (langElement is If) {
                    String nestedBackReferencePropertyName = GetOneToOneBackReferencePropertyName(fieldName, langElement);
                    if (nestedBackReferencePropertyName != null) {
                        return nestedBackReferencePropertyName;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Walks the tree breadth-first from the given element and lazily yields each call, in
        /// statement or expression form, that matches the method name. Callers can therefore rename
        /// arguments while enumerating, because only names change and the tree's structure stays
        /// the same.
        /// </summary>
        protected IEnumerable<LanguageElement> GetMethodCalls(LanguageElement languageElement, string methodName) {
            Queue<LanguageElement> queue = new Queue<LanguageElement>();
            queue.Enqueue(languageElement);
            while (queue.Count > 0) {
                LanguageElement item = queue.Dequeue();
                if (item.ElementType == LanguageElementType.MethodCall || item.ElementType == LanguageElementType.MethodCallExpression) {
                    // A call matches either by its own name or by the name of its source
                    // reference. This covers calls such as GetCollection<T>("Orders") whose name
                    // is carried by the method reference they wrap.
                    if (item.Name == methodName || (item is IWithSource && ((IWithSource)item).Source != null && ((IWithSource)item).Source.Name == methodName)) {
                        yield return item;
                    }
                }
                else if (item.ElementType == LanguageElementType.Return && ((Return)item).Expression != null) {
                    // A return statement's expression is queued explicitly so that calls used as
                    // return values, such as a getter's return GetCollection<T>(...), are reached.
                    queue.Enqueue(((Return)item).Expression);
                }
                // The children of matched calls are queued too, so calls nested inside arguments
                // are still found.
                foreach (LanguageElement element in item.Nodes) {
                    queue.Enqueue(element);
                }
            }
        }
        /// <summary>
        /// Rewrites a single call found by ChangeProperty. A null name means keep the name, and a
        /// null propertyType means keep the type. For example, renaming "Price" to "Cost" turns
        /// SetPropertyValue("Price", ref _price, value) into SetPropertyValue("Cost", ref _cost,
        /// value).
        /// </summary>
        private void ChangeMethodCall(LanguageElement methodCall, Property property, string name, Type propertyType) {
            if (methodCall is IHasArguments && ((IHasArguments)methodCall).ArgumentsCount > 0) {
                PrimitiveExpression primitiveExpression = ((IHasArguments)methodCall).Arguments[0] as PrimitiveExpression;
                // The literal and the type argument are changed only when the first argument is a
                // string literal equal to the property's current name, so calls made for other
                // properties are left alone.
                if (primitiveExpression != null && primitiveExpression.PrimitiveValue is String && property.Name == (String)primitiveExpression.PrimitiveValue) {
                    if (propertyType != null && methodCall is IGenericExpression && ((IGenericExpression)methodCall).TypeArguments.Count > 0) {
                        TypeReferenceExpression typeReferenceExpression = ((IGenericExpression)methodCall).TypeArguments[0] as TypeReferenceExpression;
                        // The first type argument is replaced only when it names the property's
                        // current member type, as in GetPropertyValue<decimal>("Price") changing
                        // to the new type.
                        if (typeReferenceExpression != null && property.MemberTypeReference.Name == typeReferenceExpression.Name) {
                            typeReferenceExpression.Name = propertyType.FullName;
                            // The qualifier is cleared because the new name is already the full
                            // name including the namespace; keeping the old qualifier would prefix
                            // it twice.
                            typeReferenceExpression.Qualifier = null;
                        }
                    }
                    if (name != null) {
                        // String.Replace swaps every occurrence of the old name inside the
                        // literal's Name, so any other text Name holds around the value stays in
                        // place.
                        primitiveExpression.Name = primitiveExpression.Name.Replace(property.Name, name);
                        primitiveExpression.PrimitiveValue = name;
                    }
                }
                // This field rename runs even when the first argument did not match, for any call
                // that has arguments. Only the first argument that is the unqualified default
                // field name is renamed, whether passed plainly or by ref.
                if (name != null) {
                    Expression fieldReferenceExpression = null;
                    foreach (Expression expression in ((IHasArguments)methodCall).Arguments) {
                        ElementReferenceExpression fieldReferenceCandidate = expression as ElementReferenceExpression;
                        if (fieldReferenceCandidate == null && expression is ArgumentDirectionExpression && ((ArgumentDirectionExpression)expression).Direction == ArgumentDirection.Ref) {
                            fieldReferenceCandidate = ((ArgumentDirectionExpression)expression).Expression as ElementReferenceExpression;
                        }
                        if (fieldReferenceCandidate != null && fieldReferenceCandidate.Qualifier == null && fieldReferenceCandidate.Name == this.GetDefaultFieldName(property.Name)) {
                            fieldReferenceExpression = fieldReferenceCandidate;
                            break;
                        }
                    }
                    if (fieldReferenceExpression != null) {
                        // A field whose name differs from GetDefaultFieldName of the old property
                        // name is never renamed here.
                        fieldReferenceExpression.Name = this.GetDefaultFieldName(name);
                    }
                }
            }
        }
        /// <summary>
        /// Types are compared by full name rather than by Type identity, so any type reporting the
        /// full name of System.Drawing.Image maps to ImageValueConverter. Every other type gives
        /// null.
        /// </summary>
        private Type GetValueConverterType(Type type) {
            if (type.FullName == typeof(Image).FullName) {
                return typeof(ImageValueConverter);
            }
            return null;
        }
        /// <summary>
        /// Any existing ValueConverter attribute is removed first and then added back only if the
        /// new type needs one, so changing a property from Image to string drops the converter.
        /// </summary>
        private void UpdateValueConverterAttribute(CodeElement codeElement, Type propertyType) {

            DevExpress.CodeParser.Attribute attribute = this.FindAttibute(codeElement, typeof(ValueConverterAttribute));
            if (attribute != null) {
                this.RemoveAttribute(codeElement, attribute);
            }
            Type attributeValue = this.GetValueConverterType(propertyType);
            if (attributeValue != null) {
                attribute = this.CreateAttribute(codeElement, typeof(ValueConverterAttribute));
                TypeOfExpression valueExpression = new TypeOfExpression(new TypeReferenceExpression(attributeValue.FullName));
                attribute.Arguments.Add(valueExpression);
            }
        }
        /// <summary>
        /// A null name or a null propertyType leaves that aspect unchanged. The property element's
        /// own Name and member type are not assigned here. Because property.Name is still the old
        /// name, both the field check and ChangeMethodCall can use it to recognise the old
        /// references.
        /// </summary>
        public void ChangeProperty(Property property, string name, Type propertyType) {
            if (name != null) {
                ElementReferenceExpression fieldReferenceExpression = this.GetPropertyFieldReferenceExpression(property);
                // The getter's field is renamed only when it follows the default naming for the
                // old name, for example _price becomes _cost when renaming Price to Cost.
                if (fieldReferenceExpression != null && fieldReferenceExpression.Name == this.GetDefaultFieldName(property.Name)) {
                    fieldReferenceExpression.Name = this.GetDefaultFieldName(name);
                }
            }
            foreach (LanguageElement methodCall in this.GetMethodCalls(property, "GetPropertyValue")) {
                this.ChangeMethodCall(methodCall, property, name, propertyType);
            }
            foreach (LanguageElement methodCall in this.GetMethodCalls(property, "SetPropertyValue")) {
                this.ChangeMethodCall(methodCall, property, name, propertyType);
            }
            foreach (LanguageElement methodCall in this.GetMethodCalls(property, "GetCollection")) {
                this.ChangeMethodCall(methodCall, property, name, propertyType);
            }
            // The converter attribute is rebuilt only when the type changes; a rename alone keeps
            // whatever converter attribute is already there.
            if (propertyType != null) {
                this.UpdateValueConverterAttribute(property, propertyType);
            }
        }

        /// <summary>
        /// Generates a property with only a getter, which returns
        /// GetCollection&lt;Element&gt;("Name"). The declared type comes from GetGenericTypeName
        /// applied to XPCollection and the element type's full name.
        /// </summary>
        protected Property CreateCollectionProperty(String propertyName, Type elementType) {
            string returnTypeName = GetGenericTypeName("XPCollection", elementType.FullName);

            Property result = new Property(returnTypeName, propertyName);

            result.Visibility = MemberVisibility.Public;
            TypeReferenceExpression returnType = new TypeReferenceExpression(returnTypeName);
            result.MemberType = returnTypeName;
            result.MemberTypeReference = returnType;

            MethodReferenceExpression getCollectionMethodReferenceExpression = new MethodReferenceExpression("GetCollection");
            getCollectionMethodReferenceExpression.AddTypeArgument(new TypeReferenceExpression(elementType.FullName));
            MethodCallExpression getCollectionMethodCallExpression = new MethodCallExpression(getCollectionMethodReferenceExpression);
            getCollectionMethodCallExpression.AddArgument(PrimitiveExpression.FromObject(propertyName));
            
            Return returnStatement = new Return(getCollectionMethodCallExpression);
            Get getter = new Get();
            getter.AcessorType = returnType;
            getter.Name = "get_" + result.Name;
            getter.AddNode(returnStatement);
            result.AddNode(getter);

            return result;
        }
        /// <summary>
        /// Chooses which side of a relation to generate. One-to-one gives a property on the primary
        /// side, or the mirrored one on the other side with the names and types swapped. On the
        /// non-primary side, many-to-one gives a plain reference property and many-to-many gives a
        /// collection of the primary type. Any other primary side gives a collection of the
        /// associated type.
        /// </summary>
        public Property CreateAssociationProperty(Type primaryType, String propertyName, Type associatedType, String associatedPropertyName, AssociationType associationType, bool isPrimary) {
            Property result = null;
            if (associationType == AssociationType.OneToOne && isPrimary == true) {
                result = CreateOneToOneProperty(propertyName, associatedType, associatedPropertyName);
            }
            else
                if (associationType == AssociationType.OneToOne && isPrimary == false) {
                    result = CreateOneToOneProperty(associatedPropertyName, primaryType, propertyName);
                }
                else
                    if (associationType == AssociationType.ManyToOne && isPrimary == false) {
                        result = CreateProperty(associatedPropertyName, primaryType);
                    }
                    else if (associationType == AssociationType.ManyToMany && isPrimary == false) {
                        result = CreateCollectionProperty(associatedPropertyName, primaryType);
                    }
                    else if (isPrimary == true) {
                        result = CreateCollectionProperty(propertyName, associatedType);
                    }
            // Every kind of association except one-to-one gets an Association attribute named
            // propertyName-associatedPropertyName. For example, "Orders-Customer" is produced for
            // both sides when both are called with the same arguments, which is what pairs them.
            // One-to-one pairs are linked only through the setters' back references.
            if (associationType != AssociationType.OneToOne) {
                DevExpress.CodeParser.Attribute associationAttribute = CreateAttribute(result, typeof(AssociationAttribute));
                String associatioName = propertyName + "-" + associatedPropertyName;
                associationAttribute.Arguments.Add(PrimitiveExpression.FromObject(associatioName));
            }
            return result;
        }
        /// <summary>
        /// Finds the other end of an association. A property with an Association attribute is
        /// matched by attribute name on its target type. A one-to-one model property with no
        /// attribute is matched by checking that both setters assign back references to each other.
        /// </summary>
        public PropertyInfo GetAssociatedProperty(PropertyInfo property) {
            PropertyInfo result = null;
            object[] associationAttributes = property.GetCustomAttributes(typeof(AssociationAttribute), false);
            if (associationAttributes.Length > 0) {
                Object associationAttribute = associationAttributes[0];
                // The attribute's Name is read by reflection, so this works with whatever
                // attribute object the property returns, as long as it has a Name property.
                string associationName = (string)associationAttribute.GetType().GetProperty("Name").GetValue(associationAttribute, null);
                Type type = property.PropertyType;
                if (type.IsGenericType) {
                    // For a generic collection type such as XPCollection<Order>, the search moves
                    // to the element type Order, where the partner property is declared.
                    type = type.GetGenericArguments()[0];
                }
                // Returns the first property on the target type whose Association attribute has
                // the same name, or null if there is none.
                result = type.GetProperties().FirstOrDefault(propertyInfo => {
                    object attribute = propertyInfo.GetCustomAttributes(typeof(AssociationAttribute), false).FirstOrDefault();
                    return (attribute != null && (string)attribute.GetType().GetProperty("Name").GetValue(attribute, null) == associationName);
                });
            }
            else if (property is PropertyModel && property.PropertyType is ObjectModel) {
                string backReferencePropertyName = GetOneToOneBackReferencePropertyName(((PropertyModel)property).CodeProperty);
                if (backReferencePropertyName != null) {
                    PropertyInfo backReferenceProperty = property.PropertyType.GetProperty(backReferencePropertyName);
                    if (backReferenceProperty != null && backReferenceProperty is PropertyModel && backReferenceProperty.PropertyType is ObjectModel) {
                        String backReferenceBackReferencePropertyName = GetOneToOneBackReferencePropertyName(((PropertyModel)backReferenceProperty).CodeProperty);
                        // The link must hold in both directions. If A.B sets _b.A = this but B.A
                        // does not set _a.B = this, the result stays null.
                        if (backReferenceBackReferencePropertyName == property.Name) {
                            return backReferenceProperty;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Tries four spellings in turn, for example "ValueConverter", "ValueConverterAttribute"
        /// and the same two prefixed with the namespace. The namespace-qualified full name is the
        /// form CreateAttribute writes, so attributes this class creates are found by the fourth
        /// try.
        /// </summary>
        private DevExpress.CodeParser.Attribute FindAttibute(CodeElement codeElement, Type attributeType) {
            string attributeName = attributeType.Name;
            string attributeTypeName = "Attribute";
            if (attributeName.EndsWith(attributeTypeName)) {
                attributeName = attributeName.Substring(0, attributeName.Length - attributeTypeName.Length);
            }
            DevExpress.CodeParser.Attribute attribute = codeElement.FindAttribute(attributeName);
            if (attribute == null) {
                attribute = codeElement.FindAttribute(attributeName + attributeTypeName);
            }
            if (attribute == null) {
                attribute = codeElement.FindAttribute(attributeType.Namespace + "." + attributeName);
            }
            if (attribute == null) {
                attribute = codeElement.FindAttribute(attributeType.Namespace + "." + attributeName + attributeTypeName);
            }
            return attribute;
        }
        /// <summary>
        /// Removes the attribute from the element's list and from its section. The section is
        /// dropped only when it becomes empty, so removing one attribute from a section that also
        /// holds others keeps those others.
        /// </summary>
        private void RemoveAttribute(CodeElement codeElement, DevExpress.CodeParser.Attribute attribute) {
            codeElement.Attributes.Remove(attribute);
            LanguageElement parent = attribute.Parent;
            attribute.RemoveFromParent();
            if (parent != null && parent.NodeCount == 0) {
                codeElement.AttributeSections.Remove(parent);
            }
        }
        /// <summary>
        /// Each new attribute gets its own section and is named with the type's full name, so no
        /// using directive is needed for it.
        /// </summary>
        private DevExpress.CodeParser.Attribute CreateAttribute(CodeElement codeElement, Type attributeType) {
            DevExpress.CodeParser.Attribute result = new DevExpress.CodeParser.Attribute();
            result.Name = attributeType.FullName;
            result.SetTarget(codeElement);
            AttributeSection attributeSection = new AttributeSection();
            attributeSection.AttributeCollection.Add(result);
            codeElement.AddAttributeSection(attributeSection);
            return result;
        }
        /// <summary>
        /// Removes the attribute when a descriptor without a parameter gets false, or when the
        /// value equals the descriptor's default, by reference or by Equals. Otherwise it creates
        /// the attribute or reuses the existing one with exactly one argument. The bool cast is
        /// reached only for descriptors without a parameter, because of short-circuit evaluation.
        /// </summary>
        public void UpdateAttribute(CodeElement codeElement, AttributeDescriptor attrubiteDescriptor, Object attributeValue) {
            DevExpress.CodeParser.Attribute attribute = this.FindAttibute(codeElement, attrubiteDescriptor.AttributeType);
            if (!attrubiteDescriptor.HasParameter && !((bool)(attributeValue))
                || attributeValue == attrubiteDescriptor.DefaultParameterValue
                || (attributeValue != null && attributeValue.Equals(attrubiteDescriptor.DefaultParameterValue))) {
                if (attribute != null) {
                    this.RemoveAttribute(codeElement, attribute);
                }
            }
            else {
                if (attribute == null) {
                    attribute = this.CreateAttribute(codeElement, attrubiteDescriptor.AttributeType);
                }
                else {
                    // An existing attribute keeps its place in the code, but its old arguments are
                    // cleared so the new value does not end up next to the previous one.
                    attribute.Arguments.Clear();
                }
                if (attrubiteDescriptor.HasParameter) {
                    if (attributeValue.GetType().IsEnum) {
                        // An enum value is written as TypeName.Member using the enum's short type
                        // name. For example, value Foo of enum E becomes E.Foo, not a numeric
                        // literal.
                        ElementReferenceExpression targetExpression = new ElementReferenceExpression(attributeValue.GetType().Name);
                        QualifiedElementReference valueExpression = new QualifiedElementReference(attributeValue.ToString());
                        valueExpression.Qualifier = targetExpression;
                        attribute.Arguments.Add(valueExpression);
                        // Returns here so the enum value is not added a second time as a primitive
                        // literal below.
                        return;
                    }
                    attribute.Arguments.Add(PrimitiveExpression.FromObject(attributeValue));
                }
            }
        }
        /// <summary>
        /// Any method with the old class name is treated as a constructor; when there are
        /// several, each one found is renamed.
        /// </summary>
        public void RenameObject(TypeDeclaration typeDeclaration, string newName) {
            // The old name is read before renaming because the loop needs it to find the methods
            // to rename.
            string oldName = typeDeclaration.Name;
            typeDeclaration.Name = newName;
            foreach (Method method in typeDeclaration.AllMethods) {
                if (method.Name == oldName) {
                    method.Name = newName;
                }
            }
        }
        /// <summary>
        /// Looks only at the getter's top-level statements and returns the first return of an
        /// unqualified name that is not a local declared earlier in the getter. For example,
        /// "return _price;" gives _price, while "return GetPropertyValue&lt;...&gt;(...)" or
        /// returning such a local gives null.
        /// </summary>
        private ElementReferenceExpression GetPropertyFieldReferenceExpression(Property property) {
            List<String> variableList = new List<String>();
            foreach (LanguageElement languageElement in property.Getter.Nodes) {
                if (languageElement is InitializedVariable) {
                    variableList.Add(languageElement.Name);
                }
                if (languageElement is Return) {
                    ElementReferenceExpression result = ((Return)languageElement).Expression as ElementReferenceExpression;
                    if ((result != null) && (result.Qualifier == null) && (!(variableList.Contains(result.Name)))) {
                        return result;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Gives null for getters that do not return a plain field, such as those built by
        /// CreateCollectionProperty; callers treat that as having no field to rename or match.
        /// </summary>
        public string GetPropertyFieldName(Property property) {
            ElementReferenceExpression fieldReferenceExpression = this.GetPropertyFieldReferenceExpression(property);
            if (fieldReferenceExpression != null) {
                return fieldReferenceExpression.Name;
            }
            return null;
        }
    }
}
