/*
 * Builds an XAF model node holding the message templates for a rule that compares a property with
 * a right operand, six comparison templates in all. Four further templates cover skipped checks
 * and collection messages. Every property stores its text in the node's value store under a key
 * equal to its own name and declares localizable default text with brace placeholders. Four
 * instance calculators fetch the same-named templates from the application-wide defaults under the
 * model root's Validation.ErrorMessageTemplates node. The two collection calculators use
 * RuleCollectionProperty and the other two use RuleBase. Static wrappers cast a ModelNode to this
 * class, so they must be given nodes of this type.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

using System.ComponentModel;
namespace ModelAssembly.Module.Model {
	// Use XAF Model Editor to override the default property value.
	public class ModelMessageTemplateRuleValueComparison : ModelNode, IModelMessageTemplateRuleValueComparison {
		/// <summary>
		/// Each of the six comparison templates pairs {TargetPropertyName} with {RightOperand};
		/// replacement text should keep both names so the compared value still appears.
		/// </summary>
		[DefaultValue("\"{TargetPropertyName}\" must be equal to \"{RightOperand}\"."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustBeEqualToOperand {
			// The key literal equals the property name. A mismatch between getter and setter keys
			// would store and read two different entries.
			get { return GetValue<string>("MessageTemplateMustBeEqualToOperand"); }
			set { SetValue<string>("MessageTemplateMustBeEqualToOperand", value); }
		}
		/// <summary>
		/// The strict and inclusive templates differ only in "or equal to"; the greater-than form
		/// is strict and the next one includes equality.
		/// </summary>
		[DefaultValue("\"{TargetPropertyName}\" must be greater than \"{RightOperand}\"."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustBeGreaterThanOperand {
			get { return GetValue<string>("MessageTemplateMustBeGreaterThanOperand"); }
			set { SetValue<string>("MessageTemplateMustBeGreaterThanOperand", value); }
		}
		[DefaultValue("\"{TargetPropertyName}\" must be greater than or equal to \"{RightOperand}\"."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustBeGreaterThanOrEqualToOperand {
			get { return GetValue<string>("MessageTemplateMustBeGreaterThanOrEqualToOperand"); }
			set { SetValue<string>("MessageTemplateMustBeGreaterThanOrEqualToOperand", value); }
		}
		/// <summary>
		/// These mirror the greater-than pair below the operand: this one is strict, and the
		/// following template accepts equality.
		/// </summary>
		[DefaultValue("\"{TargetPropertyName}\" must be less than \"{RightOperand}\"."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustBeLessThanOperand {
			get { return GetValue<string>("MessageTemplateMustBeLessThanOperand"); }
			set { SetValue<string>("MessageTemplateMustBeLessThanOperand", value); }
		}
		[DefaultValue("\"{TargetPropertyName}\" must be less than or equal to \"{RightOperand}\"."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustBeLessThanOrEqualToOperand {
			get { return GetValue<string>("MessageTemplateMustBeLessThanOrEqualToOperand"); }
			set { SetValue<string>("MessageTemplateMustBeLessThanOrEqualToOperand", value); }
		}
		/// <summary>
		/// This is the negated form of the equal-to template, with the same placeholders and
		/// wording.
		/// </summary>
		[DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{RightOperand}\"."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustNotBeEqualToOperand {
			get { return GetValue<string>("MessageTemplateMustNotBeEqualToOperand"); }
			set { SetValue<string>("MessageTemplateMustNotBeEqualToOperand", value); }
		}
		/// <summary>
		/// The text is shared with the range, required-field and bool-property template nodes, so
		/// wording changes there should match.
		/// </summary>
		[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria
		{
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
			set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
		}
		[DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements)."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateCollectionValidationMessageSuffix
		{
			get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
			set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
		}
		/// <summary>
		/// {Id} names the rule itself, since this message concerns skipped targets rather than one
		/// property's value.
		/// </summary>
		[DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateSkipNullOrEmptyValues {
			get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
			set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
		}
		[Category("Format"),
		Localizable(true), DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
		public string MessageTemplateTargetDoesNotSatisfyTargetCriteria
		{
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
			set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
		}
		/// <summary>
		/// The constructor only hands node info and id to ModelNode, which holds every value this
		/// class exposes.
		/// </summary>
		public ModelMessageTemplateRuleValueComparison(ModelNodeInfo nodeInfo, string nodeId)
			: base(nodeInfo, nodeId) {
		}
		/// <summary>
		/// This static factory fits a (ModelNodeInfo, string) to ModelNode delegate and creates a
		/// new node of this class.
		/// </summary>
		public static ModelNode ModelMessageTemplateRuleValueComparison_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleValueComparison(nodeInfo, nodeId);
		}
/// <summary>
/// Looks up RuleCollectionProperty's collection-criteria template through the model root. Either
/// cast throws InvalidCastException if the root or the ErrorMessageTemplates node lacks the
/// expected interface.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
}
/// <summary>
/// Passing a node of any other class throws InvalidCastException. A null node fails once the
/// instance method is invoked.
/// </summary>
public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleValueComparison)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
}

/// <summary>
/// Uses the same RuleCollectionProperty route to return the shared suffix appended for collection
/// elements.
/// </summary>
public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
}
public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleValueComparison)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
}

/// <summary>
/// Switches to the RuleBase section for the message used when target properties are not specified.
/// </summary>
public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
}
public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleValueComparison)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
}

/// <summary>
/// Reads RuleBase's target-criteria template and returns it with placeholders unfilled.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
}
/// <summary>
/// This is the last static wrapper; it follows the same cast-then-delegate pattern as the three
/// above.
/// </summary>
public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleValueComparison)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
}
	}
}
