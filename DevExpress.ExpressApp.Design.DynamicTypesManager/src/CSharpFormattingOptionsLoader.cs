/*
 * Copies the Visual Studio C# text-editor formatting options, read through EnvDTE, onto the code
 * parser's C# formatting rules and then loads those rules into a CodeGenOptions. The constructor
 * builds a table mapping each formatting rule's class name to the Visual Studio option that drives
 * it; one option can drive several rules. Load walks every C# rule, looks it up in that table,
 * reads the option as a boolean, inverts it where the mapping says so, and assigns it. Rules
 * without a mapping, or whose option is not found, keep their existing values.
 */
using System;
using System.Collections.Generic;
using DevExpress.CodeParser;
using DevExpress.CodeParser.CodeStyle.Formatting;
using EnvDTE;

namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    public class CSharpFormattingOptionsLoader {
        /// <summary>
        /// Pairs one Visual Studio option name with one formatting rule class name; Invert flips
        /// the option's boolean before it is assigned.
        /// </summary>
        class VSFormattingRule {
            public VSFormattingRule(string vsRuleName, string codeGenRuleName, bool invert) {
                VSRuleName = vsRuleName;
                CodeGenRuleName = codeGenRuleName;
                Invert = invert;
            }
            public string VSRuleName { get; private set; }
            public string CodeGenRuleName { get; private set; }
            public bool Invert { get; private set; }
        }
        /// <summary>
        /// Keyed by the rule class name, so each rule has at most one Visual Studio source, while
        /// one option name may appear under several keys.
        /// </summary>
        Dictionary<string, VSFormattingRule> vsFormattingRules = new Dictionary<string, VSFormattingRule>();
        public CSharpFormattingOptionsLoader() {
            AddRule("Indent_BlockContents", "IndentCodeBlockContents");
            AddRule("Indent_Braces", "IndentOpenAndCloseBraces");
            AddRule("Indent_CaseContents", "IndentCaseStatementContents");
            AddRule("Indent_CaseLabels", "IndentCaseStatementFromSwitchStatement");
            // Flushing labels left is the opposite of indenting them, so this mapping is inverted.
            AddRule("Indent_FlushLabelsLeft", "IndentLabels", true);

            // Type and namespace brace placement both follow the single type-brace option, as do
            // the other repeated option names below.
            AddRule("NewLines_Braces_Type", "PlaceOpenBraceOnNewLineForTypeDeclarations");
            AddRule("NewLines_Braces_Type", "PlaceOpenBraceOnNewLineForNamespaces");
            AddRule("NewLines_Braces_Method", "PlaceOpenBraceOnNewLineForMethods");
            AddRule("NewLines_Braces_Method", "PlaceOpenBraceOnNewLineForProperties");
            AddRule("NewLines_Braces_AnonymousMethod", "PlaceOpenBraceOnNewLineForAnonymousMethods");
            AddRule("NewLines_Braces_AnonymousTypeInitializer", "PlaceOpenBraceOnNewLineForAnonymousTypes");
            AddRule("NewLines_Braces_LambdaExpressionBody", "PlaceOpenBraceOnNewLineForLambdaExpressions");
            AddRule("NewLines_Braces_ControlFlow", "PlaceOpenBraceOnNewLineForCodeBlocks");
            AddRule("NewLines_Keywords_Catch", "PlaceCatchStatementOnNewLine");
            AddRule("NewLines_Keywords_Else", "PlaceElseStatementOnNewLine");
            AddRule("NewLines_Keywords_Finally", "PlaceFinallyStatementOnNewLine");
            AddRule("NewLines_QueryExpression_EachClause", "AlignWithFirstQueryExpressionItem");

            AddRule("Space_AfterMethodDeclarationName", "BeforeOpeningParenthesisOfAMethodWithoutParameters");
            AddRule("Space_AfterMethodDeclarationName", "BeforeOpeningParenthesisOfAMethodWithParameters");
            AddRule("Space_WithinMethodDeclarationParentheses", "WithinMethodDeclarationParentheses");
            AddRule("Space_BetweenEmptyMethodDeclarationParentheses", "WithinEmptyMethodDeclarationParentheses");
            AddRule("Space_AfterMethodCallName", "BeforeOpeningParenthesisOfAMethodCallWithArguments");
            AddRule("Space_AfterMethodCallName", "BeforeOpeningParenthesisOfAMethodCallWithoutArguments");
            AddRule("Space_WithinMethodCallParentheses", "WithinArgumentsListParentheses");
            AddRule("Space_BetweenEmptyMethodCallParentheses", "WithinEmptyArgumentsListParentheses");
            AddRule("Space_WithinOtherParentheses", "WithinIfParentheses");
            AddRule("Space_WithinOtherParentheses", "WithinForForeachParentheses");
            AddRule("Space_WithinOtherParentheses", "WithinFixedParentheses");
            AddRule("Space_WithinOtherParentheses", "WithinUsingLockParentheses");
            AddRule("Space_WithinOtherParentheses", "WithinWhileParentheses");
            AddRule("Space_WithinCastParentheses", "WithinTypeCastParentheses");
            AddRule("Space_WithinExpressionParentheses", "WithinExpressionParentheses");
            AddRule("Space_AfterCast", "AfterTypeCastParentheses");

            AddRule("Space_BeforeOpenSquare", "BeforeOpenSquareBracket");
            AddRule("Space_BetweenEmptySquares", "WithinEmptySquareBrackets");
            AddRule("Space_WithinSquares", "WithinSquareBrackets");

            AddRule("Space_AfterBasesColon", "AfterColonForAncestorsListInTypeDeclaration");
            AddRule("Space_AfterComma", "AfterComma");
            AddRule("Space_AfterDot", "AfterDot");
            AddRule("Space_AfterSemicolonsInForStatement", "AfterSemicolonInForStatement");

            AddRule("Space_BeforeBasesColon", "BeforeColonForAncestorsListInTypeDeclaration");
            AddRule("Space_BeforeComma", "BeforeComma");
            AddRule("Space_BeforeDot", "BeforeDot");
            AddRule("Space_BeforeSemicolonsInForStatement", "BeforeSemicolonInForStatement");

            AddRule("Space_AroundBinaryOperator", "AroundOneCharOperators");
            AddRule("Space_AfterLambdaArrow", "AroundLambdaExpressionOperator");
        }
        /// <summary>
        /// Indexer assignment instead of Add: a repeated rule name replaces the earlier mapping
        /// rather than throwing.
        /// </summary>
        void AddRule(string vsRuleName, string codeGenRuleName, bool invert) {
            vsFormattingRules[codeGenRuleName] = new VSFormattingRule(vsRuleName, codeGenRuleName, invert);
        }
        void AddRule(string vsRuleName, string codeGenRuleName) {
            AddRule(vsRuleName, codeGenRuleName, false);
        }
        /// <summary>
        /// Returns null when the option is missing so the caller leaves the rule unchanged;
        /// otherwise any nonzero numeric value counts as on, so a stored true (1) or a value of 2
        /// both give true.
        /// </summary>
        bool? GetOptionValue(string optionName, Properties properties) {
            EnvDTE.Property prop = properties.Item(optionName);
            if(prop == null) {
                return null;
            }
            object val = prop.Value;
            int intVal = Convert.ToInt32(val);
            return intVal != 0;
        }
        /// <summary>
        /// Matches on the rule's runtime class name, which must equal a key added in the
        /// constructor exactly; no match returns null.
        /// </summary>
        VSFormattingRule FindVSFormattingRule(BaseFormattingRule rule) {
            VSFormattingRule result;
            vsFormattingRules.TryGetValue(rule.GetType().Name, out result);
            return result;
        }
        public void Load(EnvDTE.DTE dte, CodeGenOptions codeGenOptions) {
            // When the C#-specific editor properties are unavailable, the method returns before
            // changing either the rules or codeGenOptions.
            EnvDTE.Properties properties = dte.get_Properties("TextEditor", "CSharp-Specific");
            if(properties == null)
                return;
            FormattingRuleCollection rules = FormattingRuleCollection.GetRulesByLanguage(ParserLanguageID.CSharp);
            foreach(BaseFormattingRule rule in rules) {
                VSFormattingRule vsRule = FindVSFormattingRule(rule);
                if(vsRule != null) {
                    bool? optionVal = GetOptionValue(vsRule.VSRuleName, properties);
                    if(optionVal.HasValue) {
                        // Example: Indent_FlushLabelsLeft set to 1 gives optionVal true, so
                        // IndentLabels is set to false.
                        if(vsRule.Invert) {
                            rule.Value = !optionVal.Value;
                        } else {
                            rule.Value = optionVal.Value;
                        }
                    }
                }
            }
            // The three option groups are filled only after every rule has been updated, so they
            // see the Visual Studio values.
            codeGenOptions.LineBreaks.Load(rules);
            codeGenOptions.Indention.Load(rules);
            codeGenOptions.Spacing.Load(rules);
        }
    }
}
