// Stand-in for the framework's validation rules (DevExpress.Persistent.Validation): the regular-expression
// rule declared on a property, its contexts, and the validator that applies the declared rules to an object.
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;

namespace DevExpress.Persistent.Validation {
    [Flags]
    public enum DefaultContexts { Save = 1 }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public sealed class RuleRegularExpressionAttribute : Attribute {
        public RuleRegularExpressionAttribute(string id, DefaultContexts targetContexts, string pattern) {
            Id = id;
            TargetContexts = targetContexts;
            Pattern = pattern;
        }
        public string Id { get; }
        public DefaultContexts TargetContexts { get; }
        public string Pattern { get; }
        // The whole value must match the pattern; an empty value is left to other rules.
        public bool IsValid(object value) {
            string text = value as string;
            return string.IsNullOrEmpty(text) || Regex.IsMatch(text, "^(?:" + Pattern + ")$");
        }
    }

    public class ValidationException : Exception {
        public ValidationException(string message) : base(message) { }
    }

    public static class Validator {
        // Throws a ValidationException with the messages of the target's rules for the context that fail, each
        // formatted from its rule node's template in the application's model.
        public static void Validate(object target, DefaultContexts context) {
            Type type = target.GetType();
            string[] messages = (from property in type.GetProperties()
                                 from rule in property.GetCustomAttributes<RuleRegularExpressionAttribute>()
                                 where (rule.TargetContexts & context) != 0 && !rule.IsValid(property.GetValue(target))
                                 select ((ModelNode)((IModelApplicationValidation)CaptionHelper.ApplicationModel).Validation.Rules)[rule.Id]
                                     .GetValue<string>("MessageTemplateMustMatchPattern")
                                     .Replace("{TargetPropertyName}", CaptionHelper.GetMemberCaption(type, property.Name))
                                     .Replace("{Pattern}", rule.Pattern)).ToArray();
            if(messages.Length > 0) throw new ValidationException(string.Join(Environment.NewLine, messages));
        }
    }
}
