/*
 * Language-specific subclasses of XpoCodeProviderBase supply the syntax that differs between C#
 * and Visual Basic: building an equality or inequality test as a parser expression, and formatting
 * a generic type name.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using DevExpress.CodeParser;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;
namespace DevExpress.ExpressApp.Design.DynamicTypesManager {
    public class CSXpoCodeProvider : XpoCodeProviderBase {
        /// <summary>
        /// When isEquals is true this gives an Equality relational operation, otherwise an
        /// Inequality one.
        /// </summary>
        public override Expression GetEqualsExpression(Expression left, Expression right, bool isEquals) {
            return new RelationalOperation(left, isEquals ? RelationalOperator.Equality : RelationalOperator.Inequality, right);
        }
        /// <summary>
        /// For example, List and int give List&lt;int&gt;.
        /// </summary>
        public override string GetGenericTypeName(string genericTypeDefination, string genericArguments) {
            return String.Format("{0}<{1}>", genericTypeDefination, genericArguments);
        }
    }
    public class VBXpoCodeProvider : XpoCodeProviderBase {
        /// <summary>
        /// Visual Basic builds Is or IsNot nodes instead of a relational operator.
        /// </summary>
        public override Expression GetEqualsExpression(Expression left, Expression right, bool isEquals) {
            if (isEquals) {
                return new DevExpress.CodeParser.Is(left, right);
            }
            return new DevExpress.CodeParser.IsNot(left, right);
        }
        /// <summary>
        /// For example, List and Integer give List(Of Integer).
        /// </summary>
        public override string GetGenericTypeName(string genericTypeDefination, string genericArguments) {
            return String.Format("{0}(Of {1})", genericTypeDefination, genericArguments);
        }
    }
}
