/*
 * Defines an XAF model node that holds the message templates for a rule whose default text
 * requires a property to be set to true. It also has four calculators that read matching templates
 * from the application-wide validation defaults. Each property keeps its text in the node's value
 * store, under a string key equal to its own name, and declares its default text in a DefaultValue
 * attribute. The calculators walk from the model root to Validation.ErrorMessageTemplates. They
 * work only once the node sits in a model whose root and template node implement the two
 * interfaces they cast to.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

using System.ComponentModel;
namespace ModelAssembly.Module.Model {
	public class ModelMessageTemplateRuleFromBoolProperty : ModelNode, IModelMessageTemplateRuleFromBoolProperty {
		/// <summary>
		/// Brace placeholders such as {TargetPropertyName} stay as literal text here. The escaped
		/// quotes put double quotes around the property name in the message.
		/// </summary>
		[DefaultValue("\"{TargetPropertyName}\" must be set to true."),
		Category("Format"),
		Localizable(true)
		]
		public string MessageTemplateMustBeTrue {
			// The key string must match the property name exactly. If the getter and setter used
			// different keys, the value would split into two entries and a set would not show up
			// in a get.
			get { return GetValue<string>("MessageTemplateMustBeTrue"); }
			set { SetValue<string>("MessageTemplateMustBeTrue", value); }
		}
		/// <summary>
		/// This same default text appears in the range, required-field and value-comparison
		/// template nodes, so a wording change should be made in all four.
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
		/// The default text names {Id} rather than a target property, because it describes the rule
		/// being skipped rather than a property failing.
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
		/// The constructor only forwards the node info and id to ModelNode. The class keeps no
		/// fields, because every value lives in the base node's store.
		/// </summary>
		public ModelMessageTemplateRuleFromBoolProperty(ModelNodeInfo nodeInfo, string nodeId)
			: base(nodeInfo, nodeId) {
		}
		/// <summary>
		/// This static factory has a (ModelNodeInfo, string) to ModelNode shape, so it can be
		/// passed as a delegate that builds this node type.
		/// </summary>
		public static ModelNode ModelMessageTemplateRuleFromBoolProperty_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleFromBoolProperty(nodeInfo, nodeId);
		}
/// <summary>
/// Reads the collection-criteria template from the RuleCollectionProperty section of the
/// application-wide error templates. Root must implement IModelApplicationValidation and
/// ErrorMessageTemplates must implement IModelValidationdDefaultErrorMessageTemplatesExtender, or a
/// cast throws InvalidCastException. No value stored on this node is used.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
}
/// <summary>
/// Wraps the instance calculator with a ModelNode-in, object-out shape. A node of another class
/// throws InvalidCastException, and a null node throws NullReferenceException when the method is
/// called on it.
/// </summary>
public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleFromBoolProperty)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
}

/// <summary>
/// Takes the same route as the calculator above, through RuleCollectionProperty, but returns the
/// suffix template.
/// </summary>
public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
}
public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleFromBoolProperty)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
}

/// <summary>
/// Unlike the two collection calculators, this one reads from the RuleBase section of the shared
/// templates.
/// </summary>
public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
}
public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleFromBoolProperty)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
}

/// <summary>
/// Also reads from RuleBase. The string comes back as stored, with its placeholders unfilled.
/// </summary>
public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
{
	return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
}
public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
{
	return ((ModelMessageTemplateRuleFromBoolProperty)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
}
	}
}
