/*
 * Rewrites source code for a class: it creates, renames and retypes properties, builds association
 * properties, edits attributes, renames types, and names backing fields.
 */
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    using System;
    using System.Reflection;
    using DevExpress.CodeParser;

    public enum AssociationType { OneToOne, ManyToOne, ManyToMany, OneToMany = ManyToOne }
    public interface ICodeProvider : IEntityProvider {
        Property CreateProperty(string name, Type propertyType);
        /// <summary>
        /// PropertyModel passes null for whichever of name and type stays unchanged.
        /// </summary>
        void ChangeProperty(Property property, string name, Type propertyType);
        Property CreateAssociationProperty(Type primaryType, string propertyName, Type associatedType, string associatedPropertyName, AssociationType associationType, bool isPrimary);
        PropertyInfo GetAssociatedProperty(PropertyInfo property);
        AttributeDescriptor[] GetAttributeDescriptors();
        void UpdateAttribute(CodeElement codeElement, AttributeDescriptor attrubiteDescriptor, object attributeValue);
        void RenameObject(TypeDeclaration typeDeclaration, string newName);
        /// <summary>
        /// PropertyModel treats a null result as a property with no backing field.
        /// </summary>
        string GetPropertyFieldName(Property property);
        string GetDefaultFieldName(string propertyName);
    }
}
