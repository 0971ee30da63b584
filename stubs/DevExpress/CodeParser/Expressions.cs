// Stand-in for the source-code tree library (DevExpress.CodeParser): statements and expressions.
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.CodeParser.CSharp;

namespace DevExpress.CodeParser {
    public class Expression : LanguageElement {
        public override LanguageElementType ElementType { get { return LanguageElementType.Expression; } }
        public override string ToString() { return CSharpCodeGen.ExpressionText(this); }
    }
    // An expression the tree does not model, kept as written.
    public class RawExpression : Expression {
        public RawExpression(string text) { Name = text; }
    }
    public class ThisReferenceExpression : Expression { }

    public class ElementReferenceExpression : Expression, IHasQualifier {
        Expression qualifier;
        public ElementReferenceExpression(string name) { Name = name; }
        public Expression Qualifier { get { return qualifier; } set { qualifier = Own(value); } }
    }
    public class QualifiedElementReference : ElementReferenceExpression {
        public QualifiedElementReference(string name) : base(name) { }
        public QualifiedElementReference(Expression qualifier, string name) : base(name) { Qualifier = qualifier; }
    }
    public class TypeReferenceExpression : ElementReferenceExpression {
        public TypeReferenceExpression(string name) : base(name) { }
    }
    public class MethodReferenceExpression : ElementReferenceExpression {
        public MethodReferenceExpression(string name) : base(name) { TypeArguments = new NodeList<TypeReferenceExpression>(this); }
        public NodeList<TypeReferenceExpression> TypeArguments { get; private set; }
        public void AddTypeArgument(TypeReferenceExpression typeArgument) { TypeArguments.Add(typeArgument); }
    }

    public class PrimitiveExpression : Expression {
        // Takes the literal as written.
        public PrimitiveExpression(string text) { Name = text; }
        public object PrimitiveValue { get; set; }
        public static PrimitiveExpression FromObject(object value) {
            return new PrimitiveExpression(Literal(value)) { PrimitiveValue = value };
        }
        static string Literal(object value) {
            if (value == null) return "null";
            if (value is bool) return (bool)value ? "true" : "false";
            if (value is string) return "\"" + ((string)value).Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t") + "\"";
            if (value is char) return "'" + (((char)value) == '\'' ? "\\'" : value.ToString()) + "'";
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (value is float) return text + "f";
            if (value is decimal) return text + "m";
            if (value is long) return text + "L";
            return text;
        }
    }

    public class ArgumentDirectionExpression : Expression {
        Expression expression;
        public ArgumentDirectionExpression(ArgumentDirection direction, Expression expression) { Direction = direction; Expression = expression; }
        public ArgumentDirection Direction { get; set; }
        public Expression Expression { get { return expression; } set { expression = Own(value); } }
    }
    public class TypeOfExpression : Expression {
        public TypeOfExpression(TypeReferenceExpression typeReference) { TypeReference = Own(typeReference); }
        public TypeReferenceExpression TypeReference { get; private set; }
    }
    public class UnaryOperatorExpression : Expression {
        public UnaryOperatorExpression(UnaryOperatorType unaryOperator, Expression expression) { UnaryOperator = unaryOperator; Expression = Own(expression); }
        public UnaryOperatorType UnaryOperator { get; private set; }
        public Expression Expression { get; private set; }
    }
    public class BinaryOperation : Expression {
        public BinaryOperation(Expression left, Expression right) { LeftSide = Own(left); RightSide = Own(right); }
        public Expression LeftSide { get; private set; }
        public Expression RightSide { get; private set; }
    }
    public class LogicalOperation : BinaryOperation {
        public LogicalOperation(Expression left, LogicalOperator logicalOperator, Expression right) : base(left, right) { LogicalOperator = logicalOperator; }
        public LogicalOperator LogicalOperator { get; private set; }
    }
    public class RelationalOperation : BinaryOperation {
        public RelationalOperation(Expression left, RelationalOperator relationalOperator, Expression right) : base(left, right) { RelationalOperator = relationalOperator; }
        public RelationalOperator RelationalOperator { get; private set; }
    }
    public class Is : BinaryOperation { public Is(Expression left, Expression right) : base(left, right) { } }
    public class IsNot : BinaryOperation { public IsNot(Expression left, Expression right) : base(left, right) { } }

    // A call: the called reference (Source) and its arguments; a statement (MethodCall) or a value (MethodCallExpression).
    public class MethodCallExpression : Expression, IWithSource, IHasArguments, IGenericExpression {
        public MethodCallExpression(Expression source) { Source = Own(source); Arguments = new NodeList<Expression>(this); }
        public override LanguageElementType ElementType { get { return LanguageElementType.MethodCallExpression; } }
        public override string Name { get { return Source != null ? Source.Name : null; } set { } }
        public Expression Source { get; private set; }
        public NodeList<Expression> Arguments { get; private set; }
        public int ArgumentsCount { get { return Arguments.Count; } }
        public void AddArgument(Expression argument) { Arguments.Add(argument); }
        public IList<TypeReferenceExpression> TypeArguments {
            get { return Source is MethodReferenceExpression ? ((MethodReferenceExpression)Source).TypeArguments : (IList<TypeReferenceExpression>)new TypeReferenceExpression[0]; }
        }
    }
    public class MethodCall : MethodCallExpression {
        public MethodCall(Expression source) : base(source) { }
        public override LanguageElementType ElementType { get { return LanguageElementType.MethodCall; } }
    }

    public class Return : LanguageElement {
        Expression expression;
        public Return() { }
        public Return(Expression expression) { Expression = expression; }
        public override LanguageElementType ElementType { get { return LanguageElementType.Return; } }
        public Expression Expression { get { return expression; } set { expression = Own(value); } }
    }
    public class Assignment : LanguageElement {
        Expression leftSide, expression;
        public AssignmentOperatorType AssignmentOperator { get; set; }
        public Expression LeftSide { get { return leftSide; } set { leftSide = Own(value); } }
        public Expression Expression { get { return expression; } set { expression = Own(value); } }
    }
    public class If : LanguageElement {
        public If(Expression condition, LanguageElementCollection statements) {
            Condition = Own(condition);
            foreach (LanguageElement statement in statements) AddNode(statement);
        }
        public override LanguageElementType ElementType { get { return LanguageElementType.If; } }
        public Expression Condition { get; private set; }
        public bool HasBraces { get; set; } = true;
    }
}
