// Stand-in for the source-code tree library (DevExpress.CodeParser): files, namespaces, types and their members.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.CodeParser {
    public class SourceFile : LanguageElement {
        public SourceFile() { UsingList = new Dictionary<string, string>(); }
        public override LanguageElementType ElementType { get { return LanguageElementType.SourceFile; } }
        // Namespaces imported by using directives anywhere in the file.
        public IDictionary<string, string> UsingList { get; private set; }
        public IEnumerable<TypeDeclaration> AllTypes { get { return Collect(this); } }
        static IEnumerable<TypeDeclaration> Collect(LanguageElement element) {
            foreach (LanguageElement node in element.Nodes) {
                if (node is TypeDeclaration) yield return (TypeDeclaration)node;
                foreach (TypeDeclaration type in Collect(node)) yield return type;
            }
        }
        // The trailing text after the last element (comments before the end of the file).
        public string TrailingText { get; set; }
    }

    public class Namespace : LanguageElement {
        public Namespace(string name) { Name = name; }
        public override LanguageElementType ElementType { get { return LanguageElementType.Namespace; } }
        public bool IsFileScoped { get; set; }
        public string TrailingText { get; set; }
    }

    public class CodeElement : LanguageElement {
        AttributeSectionCollection attributeSections;
        public AttributeSectionCollection AttributeSections { get { return attributeSections ?? (attributeSections = new AttributeSectionCollection(this)); } }
        public List<Attribute> Attributes { get { return AttributeSections.SelectMany(s => s.Nodes.OfType<Attribute>()).ToList(); } }
        public void AddAttributeSection(AttributeSection section) { AttributeSections.Add(section); }
        public Attribute FindAttribute(string name) { return Attributes.FirstOrDefault(a => a.Name == name); }
    }

    public class Member : CodeElement {
        List<string> modifiers = new List<string>();
        public string MemberType { get; set; }
        public TypeReferenceExpression MemberTypeReference { get; set; }
        public MemberVisibility Visibility { get; set; }
        // Modifiers other than the visibility, in source order ("static", "override", "partial", ...).
        public List<string> Modifiers { get { return modifiers; } }
        public bool IsAbstract { get { return modifiers.Contains("abstract"); } }
        public bool IsVirtual { get { return modifiers.Contains("virtual"); } }
        public bool IsStatic { get { return modifiers.Contains("static"); } }
        public bool IsOverride { get { return modifiers.Contains("override"); } }
        public bool IsSealed { get { return modifiers.Contains("sealed"); } }
    }

    public class TypeDeclaration : Member {
        TypeReferenceExpression primaryAncestorType;
        NodeList<TypeReferenceExpression> secondaryAncestorTypes;
        public TypeReferenceExpression PrimaryAncestorType { get { return primaryAncestorType; } set { primaryAncestorType = Own(value); } }
        public NodeList<TypeReferenceExpression> SecondaryAncestorTypes { get { return secondaryAncestorTypes ?? (secondaryAncestorTypes = new NodeList<TypeReferenceExpression>(this)); } }
        // Type parameters and constraints, kept as written ("<T> where T : class").
        public string TypeParameters { get; set; }
        public string Constraints { get; set; }
        public string TrailingText { get; set; }
        public IEnumerable<Member> AllMembers { get { return Nodes.OfType<Member>(); } }
        public IEnumerable<Property> AllProperties { get { return Nodes.OfType<Property>(); } }
        public IEnumerable<Variable> AllFields { get { return Nodes.OfType<Variable>(); } }
        public IEnumerable<Method> AllMethods { get { return Nodes.OfType<Method>(); } }
    }
    public class Class : TypeDeclaration { public override LanguageElementType ElementType { get { return LanguageElementType.Class; } } }
    public class Interface : TypeDeclaration { public override LanguageElementType ElementType { get { return LanguageElementType.Interface; } } }
    public class Enumeration : TypeDeclaration { public override LanguageElementType ElementType { get { return LanguageElementType.Enum; } } }
    // One member of an enum, with its value as written.
    public class EnumElement : Member {
        public EnumElement(string name, string valueText) { Name = name; ValueText = valueText; }
        public string ValueText { get; set; }
    }

    // A method or constructor: only the name is modelled; the text before and after it is kept as written.
    public class Method : Member {
        public Method(string textBeforeName, string name, string textAfterName) { TextBeforeName = textBeforeName; Name = name; TextAfterName = textAfterName; }
        public override LanguageElementType ElementType { get { return LanguageElementType.Method; } }
        public string TextBeforeName { get; set; }
        public string TextAfterName { get; set; }
    }

    public class Property : Member {
        public Property(string typeName, string name) { MemberType = typeName; Name = name; }
        public override LanguageElementType ElementType { get { return LanguageElementType.Property; } }
        public Get Getter { get { return Nodes.OfType<Get>().FirstOrDefault(); } }
        public Set Setter { get { return Nodes.OfType<Set>().FirstOrDefault(); } }
        public bool HasGetter { get { return Getter != null; } }
        public bool HasSetter { get { return Setter != null; } }
        // "=> expression" form of a read-only property.
        public bool IsExpressionBodied { get; set; }
        // Initializer of an auto-property, as written after "=".
        public string Initializer { get; set; }
    }

    public class PropertyAccessor : Member {
        public TypeReferenceExpression AcessorType { get; set; }
        // False for "get;" / "set;" of an auto-property.
        public bool HasBody { get; set; } = true;
        public override string Name {
            get { return base.Name ?? (this is Get ? "get_" : "set_") + (Parent != null ? Parent.Name : null); }
            set { base.Name = value; }
        }
    }
    public class Get : PropertyAccessor { }
    public class Set : PropertyAccessor { }

    public class Variable : Member {
        public Variable(string type, string name) { MemberType = type; Name = name; }
        public override LanguageElementType ElementType { get { return LanguageElementType.Variable; } }
    }
    public class InitializedVariable : Variable {
        Expression expression;
        public InitializedVariable(string type, string name, Expression expression) : base(type, name) { Expression = expression; }
        public Expression Expression { get { return expression; } set { expression = Own(value); } }
    }

    public class AttributeSectionCollection : NodeList<AttributeSection> {
        public AttributeSectionCollection(LanguageElement owner) : base(owner) { }
        public bool Remove(LanguageElement section) { return base.Remove(section as AttributeSection); }
    }
    public class AttributeSection : LanguageElement {
        public override LanguageElementType ElementType { get { return LanguageElementType.AttributeSection; } }
        public NodeList<LanguageElement> AttributeCollection { get { return Nodes; } }
    }
    public class Attribute : LanguageElement {
        NodeList<Expression> arguments;
        public override LanguageElementType ElementType { get { return LanguageElementType.Attribute; } }
        public NodeList<Expression> Arguments { get { return arguments ?? (arguments = new NodeList<Expression>(this)); } }
        public int ArgumentCount { get { return Arguments.Count; } }
        public bool HasEmptyParentheses { get; set; }
        public CodeElement Target { get; private set; }
        public void SetTarget(CodeElement target) { Target = target; }
    }
}
