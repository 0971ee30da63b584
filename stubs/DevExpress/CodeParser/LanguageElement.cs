// Stand-in for the source-code tree library (DevExpress.CodeParser): the base of every node, its child list and
// the enums and small interfaces its callers use.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.CodeParser {
    public enum LanguageElementType { Unknown, SourceFile, Namespace, Class, Interface, Enum, Property, Method, Variable, Attribute, AttributeSection, MethodCall, MethodCallExpression, Return, If, Expression }
    public enum MemberVisibility { Default, Private, Public, Protected, Internal, ProtectedInternal, ProtectedOrInternal }
    public enum ArgumentDirection { In, Out, Ref }
    public enum AssignmentOperatorType { Assign }
    public enum LogicalOperator { And }
    public enum RelationalOperator { Equality, Inequality }
    public enum UnaryOperatorType { Minus }
    public enum ParserLanguageID { CSharp }

    public interface IHasQualifier { Expression Qualifier { get; set; } }
    public interface IWithSource { Expression Source { get; } }
    public interface IHasArguments { int ArgumentsCount { get; } NodeList<Expression> Arguments { get; } }
    public interface IGenericExpression { IList<TypeReferenceExpression> TypeArguments { get; } }

    // A child list that keeps the children's Parent pointing at its owner.
    public class NodeList<T> : Collection<T> where T : LanguageElement {
        readonly LanguageElement owner;
        public NodeList(LanguageElement owner) { this.owner = owner; }
        protected override void InsertItem(int index, T item) {
            if (item != null) item.Parent = owner;
            base.InsertItem(index, item);
        }
        protected override void SetItem(int index, T item) {
            if (item != null) item.Parent = owner;
            base.SetItem(index, item);
        }
    }

    public class LanguageElementCollection : Collection<LanguageElement> {
        public void AddRange(IEnumerable<LanguageElement> elements) {
            foreach (LanguageElement element in elements) Add(element);
        }
    }

    public class LanguageElement : IEnumerable {
        NodeList<LanguageElement> nodes;
        public LanguageElement() { BlankLineBefore = true; }
        public virtual string Name { get; set; }
        public LanguageElement Parent { get; set; }
        public NodeList<LanguageElement> Nodes { get { return nodes ?? (nodes = new NodeList<LanguageElement>(this)); } }
        public int NodeCount { get { return Nodes.Count; } }
        public virtual LanguageElementType ElementType { get { return LanguageElementType.Unknown; } }
        // Comment and directive lines written above the element in the source.
        public string LeadingText { get; set; }
        public bool BlankLineBefore { get; set; }
        public void AddNode(LanguageElement node) { Nodes.Add(node); }
        public void AddNodes(LanguageElementCollection collection) { foreach (LanguageElement node in collection) Nodes.Add(node); }
        public void InsertNode(int index, LanguageElement node) { Nodes.Insert(index, node); }
        public void RemoveNode(LanguageElement node) { Nodes.Remove(node); }
        public void RemoveAllNodes() { Nodes.Clear(); }
        public void RemoveFromParent() {
            if (Parent != null) Parent.Nodes.Remove(this);
            Parent = null;
        }
        public SourceFile GetSourceFile() {
            LanguageElement element = this;
            while (element != null && !(element is SourceFile)) element = element.Parent;
            return (SourceFile)element;
        }
        public Namespace GetNamespace() {
            LanguageElement element = Parent;
            while (element != null && !(element is Namespace)) element = element.Parent;
            return (Namespace)element;
        }
        public IEnumerator GetEnumerator() { return Nodes.GetEnumerator(); }
        protected T Own<T>(T child) where T : LanguageElement {
            if (child != null) child.Parent = this;
            return child;
        }
    }

    // Source text the tree does not model (a using directive, a method body, a statement, ...), kept as written.
    public class RawText : LanguageElement {
        public RawText(string text) { Text = text; }
        public string Text { get; set; }
    }
}
