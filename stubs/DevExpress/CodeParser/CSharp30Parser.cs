// Stand-in for the source-code tree library's C# parser (DevExpress.CodeParser.CSharp): the served Roslyn parser
// reads the text and the syntax is mapped onto the tree; what the tree does not model is kept as text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;

namespace DevExpress.CodeParser {
    public interface ISourceReader { string ReadToEnd(); }
    public class SourceStringReader : ISourceReader {
        readonly string text;
        public SourceStringReader(string text, int line, int column) { this.text = text; }
        public string ReadToEnd() { return text; }
    }
}

namespace DevExpress.CodeParser.CSharp {
    public class CSharp30Parser {
        SourceFile sourceFile;

        public LanguageElement Parse(ISourceReader reader) {
            var root = (CompilationUnitSyntax)CSharpSyntaxTree.ParseText(reader.ReadToEnd()).GetRoot();
            sourceFile = new SourceFile();
            foreach (SyntaxNode node in root.Externs.Cast<SyntaxNode>().Concat(root.Usings).Concat(root.AttributeLists))
                AddUsingOrRaw(sourceFile, node);
            AddMembers(sourceFile, root.Members);
            sourceFile.TrailingText = Comments(root.EndOfFileToken.LeadingTrivia);
            return sourceFile;
        }

        void AddUsingOrRaw(LanguageElement parent, SyntaxNode node) {
            var usingDirective = node as UsingDirectiveSyntax;
            if (usingDirective != null && usingDirective.Alias == null && usingDirective.StaticKeyword.IsKind(SyntaxKind.None))
                sourceFile.UsingList[usingDirective.Name.ToString()] = usingDirective.Name.ToString();
            parent.AddNode(Raw(node));
        }

        void AddMembers(LanguageElement parent, IEnumerable<MemberDeclarationSyntax> members) {
            foreach (MemberDeclarationSyntax member in members)
                parent.AddNode(Convert(member));
        }

        LanguageElement Convert(MemberDeclarationSyntax member) {
            LanguageElement result;
            var ns = member as BaseNamespaceDeclarationSyntax;
            var type = member as BaseTypeDeclarationSyntax;
            if (ns != null) {
                var nsElement = new Namespace(ns.Name.ToString()) { IsFileScoped = ns is FileScopedNamespaceDeclarationSyntax };
                foreach (SyntaxNode node in ns.Externs.Cast<SyntaxNode>().Concat(ns.Usings)) AddUsingOrRaw(nsElement, node);
                AddMembers(nsElement, ns.Members);
                var block = ns as NamespaceDeclarationSyntax;
                if (block != null) nsElement.TrailingText = Comments(block.CloseBraceToken.LeadingTrivia);
                result = nsElement;
            }
            else if (type is ClassDeclarationSyntax || type is InterfaceDeclarationSyntax || type is EnumDeclarationSyntax)
                result = ConvertType(type);
            else if (member is PropertyDeclarationSyntax && ((PropertyDeclarationSyntax)member).ExplicitInterfaceSpecifier == null)
                result = ConvertProperty((PropertyDeclarationSyntax)member);
            else if (member is FieldDeclarationSyntax && ((FieldDeclarationSyntax)member).Declaration.Variables.Count == 1)
                result = ConvertField((FieldDeclarationSyntax)member);
            else if (member is MethodDeclarationSyntax || member is ConstructorDeclarationSyntax) {
                SyntaxToken identifier = member is MethodDeclarationSyntax ? ((MethodDeclarationSyntax)member).Identifier : ((ConstructorDeclarationSyntax)member).Identifier;
                int start = identifier.SpanStart - member.SpanStart;
                string[] parts = Text(member, member.ToString().Insert(start + identifier.Text.Length, "\u0001").Insert(start, "\u0001")).Split('\u0001');
                result = new Method(parts[0], identifier.Text, parts[2]);
                SetModifiers((Member)result, member.Modifiers);
                return Lead(result, member);
            }
            else
                return Raw(member);
            return Lead(result, member);
        }

        TypeDeclaration ConvertType(BaseTypeDeclarationSyntax syntax) {
            TypeDeclaration type = syntax is ClassDeclarationSyntax ? new Class() : syntax is InterfaceDeclarationSyntax ? (TypeDeclaration)new Interface() : new Enumeration();
            type.Name = syntax.Identifier.Text;
            SetModifiers(type, syntax.Modifiers);
            AddAttributes(type, syntax.AttributeLists);
            var typeSyntax = syntax as TypeDeclarationSyntax;
            if (syntax.BaseList != null) {
                if (type is Enumeration) type.Constraints = syntax.BaseList.ToString();
                else {
                    type.PrimaryAncestorType = new TypeReferenceExpression(syntax.BaseList.Types[0].Type.ToString());
                    foreach (BaseTypeSyntax baseType in syntax.BaseList.Types.Skip(1))
                        type.SecondaryAncestorTypes.Add(new TypeReferenceExpression(baseType.Type.ToString()));
                }
            }
            if (typeSyntax != null) {
                type.TypeParameters = typeSyntax.TypeParameterList != null ? typeSyntax.TypeParameterList.ToString() : null;
                type.Constraints = typeSyntax.ConstraintClauses.Count > 0 ? string.Join(" ", typeSyntax.ConstraintClauses) : null;
                AddMembers(type, typeSyntax.Members);
                // An interface's members are public.
                if (type is Interface) foreach (Member member in type.Nodes.OfType<Member>().Where(m => m.Visibility == MemberVisibility.Default)) member.Visibility = MemberVisibility.Public;
            }
            else {
                foreach (EnumMemberDeclarationSyntax enumMember in ((EnumDeclarationSyntax)syntax).Members) {
                    var element = new EnumElement(enumMember.Identifier.Text, enumMember.EqualsValue != null ? enumMember.EqualsValue.Value.ToString() : null);
                    AddAttributes(element, enumMember.AttributeLists);
                    type.AddNode(Lead(element, enumMember));
                }
            }
            type.TrailingText = Comments(syntax.CloseBraceToken.LeadingTrivia);
            return type;
        }

        Property ConvertProperty(PropertyDeclarationSyntax syntax) {
            var property = new Property(syntax.Type.ToString(), syntax.Identifier.Text);
            property.MemberTypeReference = new TypeReferenceExpression(property.MemberType);
            SetModifiers(property, syntax.Modifiers);
            AddAttributes(property, syntax.AttributeLists);
            if (syntax.ExpressionBody != null) {
                property.IsExpressionBodied = true;
                var getter = new Get();
                getter.AddNode(new Return(ConvertExpression(syntax.ExpressionBody.Expression)));
                property.AddNode(getter);
            }
            else {
                foreach (AccessorDeclarationSyntax accessorSyntax in syntax.AccessorList.Accessors) {
                    PropertyAccessor accessor = accessorSyntax.Keyword.IsKind(SyntaxKind.GetKeyword) ? new Get() : accessorSyntax.Keyword.IsKind(SyntaxKind.SetKeyword) ? (PropertyAccessor)new Set() : null;
                    if (accessor == null) { property.AddNode(Raw(accessorSyntax)); continue; }
                    SetModifiers(accessor, accessorSyntax.Modifiers);
                    AddAttributes(accessor, accessorSyntax.AttributeLists);
                    if (accessorSyntax.Body != null) AddStatements(accessor, accessorSyntax.Body.Statements);
                    else if (accessorSyntax.ExpressionBody != null) {
                        if (accessor is Get) accessor.AddNode(new Return(ConvertExpression(accessorSyntax.ExpressionBody.Expression)));
                        else accessor.AddNode(ConvertStatement(SyntaxFactory.ExpressionStatement(accessorSyntax.ExpressionBody.Expression)));
                    }
                    else accessor.HasBody = false;
                    property.AddNode(Lead(accessor, accessorSyntax));
                }
            }
            if (syntax.Initializer != null) property.Initializer = syntax.Initializer.Value.ToString();
            return property;
        }

        Variable ConvertField(FieldDeclarationSyntax syntax) {
            VariableDeclaratorSyntax declarator = syntax.Declaration.Variables[0];
            string type = syntax.Declaration.Type.ToString();
            Variable variable = declarator.Initializer != null ? new InitializedVariable(type, declarator.Identifier.Text, ConvertExpression(declarator.Initializer.Value)) : new Variable(type, declarator.Identifier.Text);
            SetModifiers(variable, syntax.Modifiers);
            AddAttributes(variable, syntax.AttributeLists);
            return variable;
        }

        void AddStatements(LanguageElement parent, IEnumerable<StatementSyntax> statements) {
            foreach (StatementSyntax statement in statements) parent.AddNode(Lead(ConvertStatement(statement), statement));
        }

        LanguageElement ConvertStatement(StatementSyntax statement) {
            var returnStatement = statement as ReturnStatementSyntax;
            if (returnStatement != null)
                return returnStatement.Expression == null ? new Return() : new Return(ConvertExpression(returnStatement.Expression));
            var expressionStatement = statement as ExpressionStatementSyntax;
            if (expressionStatement != null) {
                var invocation = expressionStatement.Expression as InvocationExpressionSyntax;
                if (invocation != null && invocation.ArgumentList.Arguments.All(a => a.NameColon == null)) {
                    var call = new MethodCall(ConvertCallee(invocation.Expression));
                    foreach (ArgumentSyntax argument in invocation.ArgumentList.Arguments) call.AddArgument(ConvertArgument(argument));
                    return call;
                }
                var assignment = expressionStatement.Expression as AssignmentExpressionSyntax;
                if (assignment != null && assignment.IsKind(SyntaxKind.SimpleAssignmentExpression))
                    return new Assignment { AssignmentOperator = AssignmentOperatorType.Assign, LeftSide = ConvertExpression(assignment.Left), Expression = ConvertExpression(assignment.Right) };
            }
            var local = statement as LocalDeclarationStatementSyntax;
            if (local != null && local.Modifiers.Count == 0 && local.Declaration.Variables.Count == 1 && local.Declaration.Variables[0].Initializer != null) {
                VariableDeclaratorSyntax declarator = local.Declaration.Variables[0];
                return new InitializedVariable(local.Declaration.Type.ToString(), declarator.Identifier.Text, ConvertExpression(declarator.Initializer.Value));
            }
            var ifStatement = statement as IfStatementSyntax;
            if (ifStatement != null && ifStatement.Else == null) {
                var body = new LanguageElementCollection();
                var temp = new LanguageElement();
                AddStatements(temp, ifStatement.Statement is BlockSyntax ? ((BlockSyntax)ifStatement.Statement).Statements : (IEnumerable<StatementSyntax>)new[] { ifStatement.Statement });
                foreach (LanguageElement element in temp.Nodes.ToList()) body.Add(element);
                return new If(ConvertExpression(ifStatement.Condition), body) { HasBraces = ifStatement.Statement is BlockSyntax };
            }
            return Raw(statement);
        }

        Expression ConvertArgument(ArgumentSyntax argument) {
            Expression expression = ConvertExpression(argument.Expression);
            if (argument.RefKindKeyword.IsKind(SyntaxKind.RefKeyword)) return new ArgumentDirectionExpression(ArgumentDirection.Ref, expression);
            if (argument.RefKindKeyword.IsKind(SyntaxKind.OutKeyword)) return new ArgumentDirectionExpression(ArgumentDirection.Out, expression);
            return expression;
        }

        Expression ConvertCallee(ExpressionSyntax callee) {
            var memberAccess = callee as MemberAccessExpressionSyntax;
            SimpleNameSyntax name = memberAccess != null ? memberAccess.Name : callee as SimpleNameSyntax;
            if (name == null) return ConvertExpression(callee);
            var reference = new MethodReferenceExpression(name.Identifier.Text);
            if (memberAccess != null) reference.Qualifier = ConvertExpression(memberAccess.Expression);
            var generic = name as GenericNameSyntax;
            if (generic != null)
                foreach (TypeSyntax typeArgument in generic.TypeArgumentList.Arguments) reference.AddTypeArgument(new TypeReferenceExpression(typeArgument.ToString()));
            return reference;
        }

        Expression ConvertExpression(ExpressionSyntax syntax) {
            switch (syntax.Kind()) {
                case SyntaxKind.IdentifierName:
                    return new ElementReferenceExpression(((IdentifierNameSyntax)syntax).Identifier.Text);
                case SyntaxKind.SimpleMemberAccessExpression:
                    var memberAccess = (MemberAccessExpressionSyntax)syntax;
                    if (memberAccess.Name is IdentifierNameSyntax)
                        return new QualifiedElementReference(ConvertExpression(memberAccess.Expression), memberAccess.Name.Identifier.Text);
                    break;
                case SyntaxKind.ThisExpression:
                    return new ThisReferenceExpression();
                case SyntaxKind.StringLiteralExpression: case SyntaxKind.NumericLiteralExpression: case SyntaxKind.CharacterLiteralExpression:
                case SyntaxKind.TrueLiteralExpression: case SyntaxKind.FalseLiteralExpression: case SyntaxKind.NullLiteralExpression:
                    var literal = ((LiteralExpressionSyntax)syntax).Token;
                    return new PrimitiveExpression(literal.Text) { PrimitiveValue = literal.Value };
                case SyntaxKind.TypeOfExpression:
                    return new TypeOfExpression(new TypeReferenceExpression(((TypeOfExpressionSyntax)syntax).Type.ToString()));
                case SyntaxKind.UnaryMinusExpression:
                    return new UnaryOperatorExpression(UnaryOperatorType.Minus, ConvertExpression(((PrefixUnaryExpressionSyntax)syntax).Operand));
                case SyntaxKind.EqualsExpression: case SyntaxKind.NotEqualsExpression: case SyntaxKind.LogicalAndExpression:
                    var binary = (BinaryExpressionSyntax)syntax;
                    if (syntax.IsKind(SyntaxKind.LogicalAndExpression))
                        return new LogicalOperation(ConvertExpression(binary.Left), LogicalOperator.And, ConvertExpression(binary.Right));
                    return new RelationalOperation(ConvertExpression(binary.Left), syntax.IsKind(SyntaxKind.EqualsExpression) ? RelationalOperator.Equality : RelationalOperator.Inequality, ConvertExpression(binary.Right));
                case SyntaxKind.InvocationExpression:
                    var invocation = (InvocationExpressionSyntax)syntax;
                    if (invocation.ArgumentList.Arguments.Any(a => a.NameColon != null)) break;
                    var call = new MethodCallExpression(ConvertCallee(invocation.Expression));
                    foreach (ArgumentSyntax argument in invocation.ArgumentList.Arguments) call.AddArgument(ConvertArgument(argument));
                    return call;
            }
            return new RawExpression(syntax.ToString());
        }

        void AddAttributes(CodeElement element, SyntaxList<AttributeListSyntax> lists) {
            foreach (AttributeListSyntax list in lists) {
                var section = new AttributeSection();
                if (list.Target != null) section.Name = list.Target.Identifier.Text;
                foreach (AttributeSyntax attributeSyntax in list.Attributes) {
                    var attribute = new Attribute { Name = attributeSyntax.Name.ToString() };
                    attribute.SetTarget(element);
                    attribute.HasEmptyParentheses = attributeSyntax.ArgumentList != null && attributeSyntax.ArgumentList.Arguments.Count == 0;
                    if (attributeSyntax.ArgumentList != null)
                        foreach (AttributeArgumentSyntax argument in attributeSyntax.ArgumentList.Arguments)
                            attribute.Arguments.Add(argument.NameEquals != null || argument.NameColon != null ? new RawExpression(argument.ToString()) : ConvertExpression(argument.Expression));
                    section.AttributeCollection.Add(attribute);
                }
                element.AddAttributeSection(section);
            }
        }

        static void SetModifiers(Member member, SyntaxTokenList modifiers) {
            var words = modifiers.Select(m => m.Text).ToList();
            bool isPublic = words.Remove("public"), isPrivate = words.Remove("private"), isProtected = words.Remove("protected"), isInternal = words.Remove("internal");
            member.Visibility = isPublic ? MemberVisibility.Public : isProtected && isInternal ? MemberVisibility.ProtectedInternal
                : isProtected ? (isPrivate ? MemberVisibility.Private : MemberVisibility.Protected) : isInternal ? MemberVisibility.Internal : isPrivate ? MemberVisibility.Private : MemberVisibility.Default;
            member.Modifiers.AddRange(words);
        }

        // Keeps the comments and directives above an element and whether a blank line separates it from the one before.
        static T Lead<T>(T element, SyntaxNode syntax) where T : LanguageElement {
            SyntaxTriviaList trivia = syntax.GetLeadingTrivia();
            element.LeadingText = Comments(trivia);
            element.BlankLineBefore = trivia.Any(t => t.IsKind(SyntaxKind.EndOfLineTrivia));
            return element;
        }

        static string Comments(SyntaxTriviaList trivia) {
            var lines = trivia.ToFullString().Replace("\r\n", "\n").Split('\n').Select(l => l.Trim()).ToList();
            while (lines.Count > 0 && lines[0].Length == 0) lines.RemoveAt(0);
            while (lines.Count > 0 && lines[lines.Count - 1].Length == 0) lines.RemoveAt(lines.Count - 1);
            return lines.Count == 0 ? null : string.Join("\n", lines);
        }

        // The element's own text with the first line's indentation taken off the following lines.
        static string Text(SyntaxNode node, string nodeText = null) {
            int column = node.GetLocation().GetLineSpan().StartLinePosition.Character;
            var text = new StringBuilder();
            string[] lines = (nodeText ?? node.ToString()).Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++) {
                string line = lines[i];
                int strip = 0;
                while (i > 0 && strip < column && strip < line.Length && char.IsWhiteSpace(line[strip])) strip++;
                text.Append(i > 0 ? "\n" : "").Append(line.Substring(strip));
            }
            SyntaxTrivia comment = node.GetTrailingTrivia().FirstOrDefault(t => t.IsKind(SyntaxKind.SingleLineCommentTrivia));
            if (comment != default(SyntaxTrivia)) text.Append(" ").Append(comment.ToString());
            return text.ToString();
        }

        static LanguageElement Raw(SyntaxNode node) { return Lead(new RawText(Text(node)), node); }
    }
}
