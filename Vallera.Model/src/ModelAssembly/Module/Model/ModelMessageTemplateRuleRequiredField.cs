/*
 * Declares an XAF model node carrying message templates for a rule whose default text says a
 * property must not be empty, along with shared-text calculators. Each property reads and writes
 * the node's value store through GetValue and SetValue, keyed by the property name, and declares
 * localizable default text. Four calculators climb from this node's Root through
 * Validation.ErrorMessageTemplates to a shared template of the same name. Those calculators depend
 * on the node being attached to a model whose root and template node implement the cast
 * interfaces. Each static calculator casts a ModelNode to this class and returns the instance
 * result as object.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

using System.ComponentModel;
namespace ModelAssembly.Module.Model {
	// Use XAF Model Editor to override the default property value.
	public class ModelMessageTemplateRuleRequiredField : ModelNode, IModelMessageTemplateRuleRequiredField {
		/// <summary>
		/// This is the only template specific to this rule. Its default text uses just
		/// {TargetPropertyName}, so no other values are needed to fill it.
		/// </summary>
		[DefaultValue("\"{TargetPropertyName}\" must not be empty."),
		Category("Format"),
		Localizable(true)]
		public string MessageTemplateMustNotBeEmpty {
			// The literal key and the property name must stay identical, or a value set here would
			// be stored apart from the one read back.
			get { return GetValue<string>("MessageTemplateMustNotBeEmpty"); }
			set { SetValue<string>("MessageTemplateMustNotBeEmpty", value); }
		}
		/// <summary>
		/// The default text matches the shared collection-criteria message that the first
		/// calculator looks up.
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
		/// The default text refers to the rule by {Id} because no single target property applies
		/// when targets are missing.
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
		/// All state lives in the base ModelNode, so this constructor adds nothing beyond passing
		/// node info and id along.
		/// </summary>
		public ModelMessageTemplateRuleRequiredField(ModelNodeInfo nodeInfo, string nodeId)
			: base(nodeInfo, nodeId) {
		}
		/// <summary>
		/// This is a static creation hook with the (ModelNodeInfo, string) to ModelNode shape,
		/// building a new node of this class.
		/// </summary>
		public static ModelNode ModelMessageTemplateRuleRequiredField_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleRequiredField(nodeInfo, nodeId);
		}
/// <summary>
/// Goes Root, then Validation, then ErrorMessageTemplates, then RuleCollectionProperty, and throws
/// InvalidCastException if the root is not IModelApplicationValidation or the template node lacks
/// the extender interface.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
}
/// <summary>
/// Casts the given node to ModelMessageTemplateRuleRequiredField. Any other node class throws, and
/// null fails on the method call.
/// </summary>
public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRequiredField)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
}

/// <summary>
/// This is the second RuleCollectionProperty lookup; it returns the suffix for messages about
/// collection elements.
/// </summary>
public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
}
public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRequiredField)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
}

/// <summary>
/// Reads from RuleBase rather than RuleCollectionProperty.
/// </summary>
public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
}
public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRequiredField)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
}

/// <summary>
/// Also from RuleBase, returned as the raw template with placeholders left in.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
}
public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleRequiredField)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
}
	}
}
