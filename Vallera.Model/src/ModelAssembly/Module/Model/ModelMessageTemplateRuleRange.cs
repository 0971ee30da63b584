/*
 * Provides an XAF model node for the texts of a rule whose default message asks for a value
 * between a minimum and a maximum, with both bounds included. Five string properties store their
 * text in the node's value store, keyed by their own names, and each declares default text with
 * brace placeholders. Four instance calculators find the shared template of the same name under
 * the model root's Validation.ErrorMessageTemplates node. Each has a static twin that casts a
 * plain ModelNode back to this class before delegating. This class differs from its siblings only
 * in the range template and the class name used in casts.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

using System.ComponentModel;
namespace ModelAssembly.Module.Model {
	public class ModelMessageTemplateRuleRange : ModelNode, IModelMessageTemplateRuleRange {
		/// <summary>
		/// {MinimumValue} and {MaximumValue} appear alongside {TargetPropertyName}, so any
		/// replacement text should keep those names to carry the bounds into the message.
		/// </summary>
		[DefaultValue("\"{TargetPropertyName}\" must be within the \"{MinimumValue}\" and \"{MaximumValue}\" range, boundaries are included."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustBeInRange {
			// Getter and setter must use the identical key, or values written through one will not
			// be read through the other.
			get { return GetValue<string>("MessageTemplateMustBeInRange"); }
			set { SetValue<string>("MessageTemplateMustBeInRange", value); }
		}
		/// <summary>
		/// Placeholders {TargetCollectionOwnerType} and {TargetCollectionPropertyName} together
		/// name the owning type and its collection property, joined by a dot.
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
		/// The constructor only forwards the node info and id to ModelNode, whose store holds all
		/// the values used here.
		/// </summary>
		public ModelMessageTemplateRuleRange(ModelNodeInfo nodeInfo, string nodeId)
			: base(nodeInfo, nodeId) {
		}
		/// <summary>
		/// This is a static factory matching a (ModelNodeInfo, string) to ModelNode delegate shape;
		/// it returns a fresh node each call.
		/// </summary>
		public static ModelNode ModelMessageTemplateRuleRange_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleRange(nodeInfo, nodeId);
		}
/// <summary>
/// Reads the template from the RuleCollectionProperty section of the root's shared error templates.
/// Two casts throw InvalidCastException if the root or the template node lacks the expected
/// interface.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
}
/// <summary>
/// The cast to ModelMessageTemplateRuleRange means this works only for nodes of this class. A null
/// node fails when the instance method is called.
/// </summary>
public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRange)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
}

/// <summary>
/// Uses the same path as the calculator above but reads the suffix text instead of the skip
/// message.
/// </summary>
public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
}
public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRange)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
}

/// <summary>
/// Switches to the RuleBase section. Only the two collection-related calculators use
/// RuleCollectionProperty.
/// </summary>
public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
}
public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRange)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
}

/// <summary>
/// Returns RuleBase's target-criteria template unchanged, with no placeholder substitution done
/// here.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
}
/// <summary>
/// Follows the same ModelNode-to-object wrapping as the other static calculators in this class.
/// </summary>
public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRange)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
}
	}
}
