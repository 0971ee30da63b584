/*
 * Gives typed access to the child nodes holding default error message templates, one per
 * validation rule kind. The extender interface redeclares each child getter. The class answers
 * every getter by looking up the child node under its property name and casting it to the matching
 * template interface. ModelRuleCombinationOfPropertiesIsUnique casts the application's
 * ErrorMessageTemplates node to the extender to reach its defaults.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
	/// <summary>
	/// Every member is redeclared with new, so a call through this interface binds to these getters
	/// and not to the hidden inherited members of the same name.
	/// </summary>
	public interface IModelValidationdDefaultErrorMessageTemplatesExtender : IModelValidationdDefaultErrorMessageTemplates {
		#region New elements
		new IModelMessageTemplateRuleBase RuleBase {
			get;
		}
		new IModelMessageTemplateRuleCollectionProperty RuleCollectionProperty {
			get;
		}
		new IModelMessageTemplateRuleRequiredField RuleRequiredField {
			get;
		}
		new IModelMessageTemplateRuleFromBoolProperty RuleFromBoolProperty {
			get;
		}
		new IModelMessageTemplateRuleRange RuleRange {
			get;
		}
		new IModelMessageTemplateRuleValueComparison RuleValueComparison {
			get;
		}
		new IModelMessageTemplateRuleStringComparison RuleStringComparison {
			get;
		}
		new IModelMessageTemplateRuleRegularExpression RuleRegularExpression {
			get;
		}
		new IModelMessageTemplateRuleCriteria RuleCriteria {
			get;
		}
		new IModelMessageTemplateRuleSearchObject RuleSearchObject {
			get;
		}
		new IModelMessageTemplateRuleObjectExists RuleObjectExists {
			get;
		}
		new IModelMessageTemplateRuleUniqueValue RuleUniqueValue {
			get;
		}
		new IModelMessageTemplateRuleIsReferenced RuleIsReferenced {
			get;
		}
		new IModelMessageTemplateRuleCombinationOfPropertiesIsUnique RuleCombinationOfPropertiesIsUnique {
			get;
		}
		#endregion
	}
	/// <summary>
	/// Holds no state of its own; each child template lives in the node tree and is fetched by key
	/// on every access.
	/// </summary>
	public class ModelValidationdDefaultErrorMessageTemplates : ModelNode, IModelValidationdDefaultErrorMessageTemplatesExtender {
		public ModelValidationdDefaultErrorMessageTemplates(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		#region IModelValidationdDefaultErrorMessageTemplates Members
		public IModelMessageTemplateRuleBase RuleBase {
			// The key strings must match the names under which the children are stored; the cast
			// throws InvalidCastException if the child found is of an unrelated type.
			get { return (IModelMessageTemplateRuleBase)this["RuleBase"]; }
		}
		public IModelMessageTemplateRuleCollectionProperty RuleCollectionProperty {
			get { return (IModelMessageTemplateRuleCollectionProperty)this["RuleCollectionProperty"]; }
		}
		public IModelMessageTemplateRuleRequiredField RuleRequiredField {
			get { return (IModelMessageTemplateRuleRequiredField)this["RuleRequiredField"]; }
		}
		public IModelMessageTemplateRuleFromBoolProperty RuleFromBoolProperty {
			get { return (IModelMessageTemplateRuleFromBoolProperty)this["RuleFromBoolProperty"]; }
		}
		public IModelMessageTemplateRuleRange RuleRange {
			get { return (IModelMessageTemplateRuleRange)this["RuleRange"]; }
		}
		public IModelMessageTemplateRuleValueComparison RuleValueComparison {
			get { return (IModelMessageTemplateRuleValueComparison)this["RuleValueComparison"]; }
		}
		public IModelMessageTemplateRuleStringComparison RuleStringComparison {
			get { return (IModelMessageTemplateRuleStringComparison)this["RuleStringComparison"]; }
		}
		public IModelMessageTemplateRuleRegularExpression RuleRegularExpression {
			get { return (IModelMessageTemplateRuleRegularExpression)this["RuleRegularExpression"]; }
		}
		public IModelMessageTemplateRuleCriteria RuleCriteria {
			get { return (IModelMessageTemplateRuleCriteria)this["RuleCriteria"]; }
		}
		public IModelMessageTemplateRuleSearchObject RuleSearchObject {
			get { return (IModelMessageTemplateRuleSearchObject)this["RuleSearchObject"]; }
		}
		public IModelMessageTemplateRuleObjectExists RuleObjectExists {
			get { return (IModelMessageTemplateRuleObjectExists)this["RuleObjectExists"]; }
		}
		public IModelMessageTemplateRuleUniqueValue RuleUniqueValue {
			get { return (IModelMessageTemplateRuleUniqueValue)this["RuleUniqueValue"]; }
		}
		public IModelMessageTemplateRuleIsReferenced RuleIsReferenced {
			get { return (IModelMessageTemplateRuleIsReferenced)this["RuleIsReferenced"]; }
		}
		/// <summary>
		/// The rule calculators in ModelRuleCombinationOfPropertiesIsUnique reach this child and
		/// cast it further to its search-object, collection and base template views.
		/// </summary>
		public IModelMessageTemplateRuleCombinationOfPropertiesIsUnique RuleCombinationOfPropertiesIsUnique {
			get { return (IModelMessageTemplateRuleCombinationOfPropertiesIsUnique)this["RuleCombinationOfPropertiesIsUnique"]; }
		}
		#endregion
		/// <summary>
		/// Static factory with the same shape as the other nodes' factories.
		/// </summary>
		public static ModelNode ModelValidationdDefaultErrorMessageTemplates_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelValidationdDefaultErrorMessageTemplates(nodeInfo, nodeId);
		}
	}
