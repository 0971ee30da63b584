// Stand-in for the source-code tree library's code generators (DevExpress.CodeParser, .CSharp, .VB): prints the
// tree back as C#; Visual Basic is not supported.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.CodeParser.CodeStyle.Formatting;

namespace DevExpress.CodeParser.CodeStyle.Formatting {
    public abstract class BaseFormattingRule { public bool Value { get; set; } }
    public class FormattingRuleCollection : List<BaseFormattingRule> {
        // The generator has one fixed layout, so it offers no rules to set.
        public static FormattingRuleCollection GetRulesByLanguage(ParserLanguageID language) { return new FormattingRuleCollection(); }
    }
}

namespace DevExpress.CodeParser {
    public class FormattingOptionGroup { public void Load(FormattingRuleCollection rules) { } }
    public class CodeGenOptions {
        public FormattingOptionGroup LineBreaks { get; } = new FormattingOptionGroup();
        public FormattingOptionGroup Indention { get; } = new FormattingOptionGroup();
        public FormattingOptionGroup Spacing { get; } = new FormattingOptionGroup();
    }
    public abstract class CodeGen {
        public CodeGenOptions Options { get; } = new CodeGenOptions();
        public abstract string GenerateCode(SourceFile sourceFile);
    }
}

namespace DevExpress.CodeParser.VB {
    public class VB90Parser { public LanguageElement Parse(ISourceReader reader) { throw new NotSupportedException("Visual Basic sources are not supported."); } }
    public class VB90CodeGen : CodeGen { public override string GenerateCode(SourceFile sourceFile) { throw new NotSupportedException("Visual Basic sources are not supported."); } }
}

namespace DevExpress.CodeParser.CSharp {
    public class CSharpCodeGen : CodeGen {
        const string Tab = "    ";
        StringBuilder output;
        int depth;

        public override string GenerateCode(SourceFile sourceFile) {
            output = new StringBuilder();
            depth = 0;
            WriteNodes(sourceFile.Nodes);
            WriteText(sourceFile.TrailingText);
            return output.ToString();
        }

        void Line(string text) { output.Append(text.Length == 0 ? "" : string.Concat(Enumerable.Repeat(Tab, depth)) + text).Append("\n"); }
        void WriteText(string text) {
            if (text != null) foreach (string line in text.Split('\n')) Line(line);
        }

        void WriteNodes(IEnumerable<LanguageElement> nodes) {
            bool first = true;
            foreach (LanguageElement node in nodes) {
                if (!first && node.BlankLineBefore) Line("");
                first = false;
                Write(node);
            }
        }

        void Write(LanguageElement node) {
            WriteText(node.LeadingText);
            var codeElement = node as CodeElement;
            if (codeElement != null)
                foreach (AttributeSection section in codeElement.AttributeSections) Line(SectionText(section));
            if (node is Namespace) WriteNamespace((Namespace)node);
            else if (node is TypeDeclaration) WriteType((TypeDeclaration)node);
            else if (node is Property) WriteProperty((Property)node);
            else if (node is Method) {
                var method = (Method)node;
                WriteText(method.TextBeforeName.TrimStart() + method.Name + method.TextAfterName);
            }
            else if (node is EnumElement) {
                var element = (EnumElement)node;
                Line(element.Name + (element.ValueText != null ? " = " + element.ValueText : "") + (node.Parent.Nodes.OfType<EnumElement>().Last() == node ? "" : ","));
            }
            else if (node is Variable) Line(Modifiers((Member)node) + Statement(node));
            else if (node is RawText) WriteText(((RawText)node).Text);
            else Statement(node, true);
        }

        void Open(string header) { Line(header + " {"); depth++; }
        void Close(string trailingText) { WriteText(trailingText); depth--; Line("}"); }

        void WriteNamespace(Namespace ns) {
            if (ns.IsFileScoped) {
                Line("namespace " + ns.Name + ";");
                Line("");
                WriteNodes(ns.Nodes);
                return;
            }
            Open("namespace " + ns.Name);
            WriteNodes(ns.Nodes);
            Close(ns.TrailingText);
        }

        void WriteType(TypeDeclaration type) {
            string kind = type is Class ? "class" : type is Interface ? "interface" : "enum";
            var header = new StringBuilder(Modifiers(type) + kind + " " + type.Name + type.TypeParameters);
            var ancestors = new List<string>();
            if (type.PrimaryAncestorType != null) ancestors.Add(type.PrimaryAncestorType.ToString());
            ancestors.AddRange(type.SecondaryAncestorTypes.Select(t => t.ToString()));
            if (ancestors.Count > 0) header.Append(" : " + string.Join(", ", ancestors));
            else if (type is Enumeration && type.Constraints != null) header.Append(" " + type.Constraints);
            if (type.Constraints != null && !(type is Enumeration)) header.Append(" " + type.Constraints);
            Open(header.ToString());
            WriteNodes(type.Nodes);
            Close(type.TrailingText);
        }

        void WriteProperty(Property property) {
            string header = Modifiers(property) + property.MemberType + " " + property.Name;
            if (property.IsExpressionBodied && property.Getter != null && property.Getter.NodeCount == 1 && property.Getter.Nodes[0] is Return) {
                Line(header + " => " + ExpressionText(((Return)property.Getter.Nodes[0]).Expression) + ";");
                return;
            }
            if (property.Nodes.All(n => n is PropertyAccessor && !((PropertyAccessor)n).HasBody && n.LeadingText == null)) {
                Line(header + " { " + string.Concat(property.Nodes.Select(n => AccessorHeader((PropertyAccessor)n) + "; ")) + "}" + (property.Initializer != null ? " = " + property.Initializer + ";" : ""));
                return;
            }
            Open(header);
            foreach (LanguageElement node in property.Nodes) {
                var accessor = node as PropertyAccessor;
                if (accessor == null) { Write(node); continue; }
                WriteText(accessor.LeadingText);
                string keyword = AccessorHeader(accessor);
                if (!accessor.HasBody) Line(keyword + ";");
                else if (accessor.NodeCount == 1 && !(accessor.Nodes[0] is If) && accessor.Nodes[0].LeadingText == null && !(accessor.Nodes[0] is RawText && ((RawText)accessor.Nodes[0]).Text.Contains("\n")))
                    Line(keyword + " { " + Statement(accessor.Nodes[0]) + " }");
                else {
                    Open(keyword);
                    foreach (LanguageElement statement in accessor.Nodes) Write(statement);
                    Close(null);
                }
            }
            depth--;
            Line("}" + (property.Initializer != null ? " = " + property.Initializer + ";" : ""));
        }

        // Writes a statement (when write is set) or returns its one-line text.
        string Statement(LanguageElement node, bool write = false) {
            string text;
            if (node is If) {
                var ifStatement = (If)node;
                if (!ifStatement.HasBraces && ifStatement.NodeCount == 1) {
                    text = "if (" + ExpressionText(ifStatement.Condition) + ") " + Statement(ifStatement.Nodes[0]);
                    if (write) WriteText(text);
                    return text;
                }
                if (!write) return "if (" + ExpressionText(ifStatement.Condition) + ") { " + string.Join(" ", ifStatement.Nodes.Select(n => Statement(n))) + " }";
                Open("if (" + ExpressionText(ifStatement.Condition) + ")");
                foreach (LanguageElement statement in ifStatement.Nodes) Write(statement);
                Close(null);
                return null;
            }
            if (node is Return) text = "return" + (((Return)node).Expression != null ? " " + ExpressionText(((Return)node).Expression) : "") + ";";
            else if (node is Assignment) text = ExpressionText(((Assignment)node).LeftSide) + " = " + ExpressionText(((Assignment)node).Expression) + ";";
            else if (node is InitializedVariable) text = ((Variable)node).MemberType + " " + node.Name + " = " + ExpressionText(((InitializedVariable)node).Expression) + ";";
            else if (node is Variable) text = ((Variable)node).MemberType + " " + node.Name + ";";
            else if (node is MethodCall) text = ExpressionText((Expression)node) + ";";
            else if (node is RawText) text = ((RawText)node).Text;
            else throw new NotSupportedException(node.GetType().Name);
            if (write) WriteText(text);
            return text;
        }

        static string AccessorHeader(PropertyAccessor accessor) {
            return string.Concat(accessor.AttributeSections.Select(a => SectionText(a) + " ")) + Modifiers(accessor) + (accessor is Get ? "get" : "set");
        }
        static string SectionText(AttributeSection section) {
            return "[" + (section.Name != null ? section.Name + ": " : "") + string.Join(", ", section.Nodes.Select(AttributeText)) + "]";
        }
        static string AttributeText(LanguageElement node) {
            var attribute = (Attribute)node;
            return attribute.Name + (attribute.ArgumentCount > 0 ? "(" + string.Join(", ", attribute.Arguments.Select(ExpressionText)) + ")" : attribute.HasEmptyParentheses ? "()" : "");
        }

        static string Modifiers(Member member) {
            string visibility;
            switch (member.Visibility) {
                case MemberVisibility.Public: visibility = member.Parent is Interface ? "" : "public "; break;
                case MemberVisibility.Private: visibility = "private "; break;
                case MemberVisibility.Protected: visibility = "protected "; break;
                case MemberVisibility.Internal: visibility = "internal "; break;
                case MemberVisibility.ProtectedInternal: case MemberVisibility.ProtectedOrInternal: visibility = "protected internal "; break;
                default: visibility = ""; break;
            }
            return visibility + string.Concat(member.Modifiers.Select(m => m + " "));
        }

        public static string ExpressionText(Expression expression) {
            if (expression == null) return "";
            if (expression is MethodCallExpression) {
                var call = (MethodCallExpression)expression;
                return ExpressionText(call.Source) + "(" + string.Join(", ", call.Arguments.Select(ExpressionText)) + ")";
            }
            if (expression is ElementReferenceExpression) {
                var reference = (ElementReferenceExpression)expression;
                string text = (reference.Qualifier != null ? ExpressionText(reference.Qualifier) + "." : "") + reference.Name;
                var method = expression as MethodReferenceExpression;
                if (method != null && method.TypeArguments.Count > 0) text += "<" + string.Join(", ", method.TypeArguments.Select(ExpressionText)) + ">";
                return text;
            }
            if (expression is ThisReferenceExpression) return "this";
            if (expression is ArgumentDirectionExpression) {
                var argument = (ArgumentDirectionExpression)expression;
                return (argument.Direction == ArgumentDirection.Ref ? "ref " : argument.Direction == ArgumentDirection.Out ? "out " : "") + ExpressionText(argument.Expression);
            }
            if (expression is TypeOfExpression) return "typeof(" + ExpressionText(((TypeOfExpression)expression).TypeReference) + ")";
            if (expression is UnaryOperatorExpression) return "-" + ExpressionText(((UnaryOperatorExpression)expression).Expression);
            if (expression is BinaryOperation) {
                var operation = (BinaryOperation)expression;
                string op = expression is LogicalOperation ? "&&" : expression is Is || (expression is RelationalOperation && ((RelationalOperation)expression).RelationalOperator == RelationalOperator.Equality) ? "==" : "!=";
                return ExpressionText(operation.LeftSide) + " " + op + " " + ExpressionText(operation.RightSide);
            }
            return expression.Name;
        }
    }
}
