/*
 * Keeps localizable message templates for a unique-value rule, each read and written by its string
 * key in the base node through GetValue and SetValue. The class also implements the search-object,
 * collection-property and base rule template interfaces, so this one node answers for all four.
 * The calculator methods return the matching template held under the root's validation error
 * message templates. The static wrappers let a caller holding only a ModelNode reach those
 * calculators through a cast.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

public class ModelMessageTemplateRuleUniqueValue : ModelNode, IModelMessageTemplateRuleUniqueValue, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, IModelNode
{
    /// <summary>
    /// TargetPropertyName appears twice in braces and both stay literal in the stored text. The key
    /// string must be identical in getter and setter, or they address different entries.
    /// </summary>
    [DefaultValue("There is an object with the same value specified for \"{TargetPropertyName}\". \"{TargetPropertyName}\" values must be unique."), Localizable(true), Category("Format")]
    public string MessageTemplateMustBeUnique {
        get { return GetValue<string>("MessageTemplateMustBeUnique"); }
        set { SetValue<string>("MessageTemplateMustBeUnique", value); }
    }
    /// <summary>
    /// The found-objects calculator returns the root search-object group's value for this key, not
    /// this node's value.
    /// </summary>
    [DefaultValue("The following objects are found: "), Localizable(true), Category("Format")]
    public string MessageTemplateFoundObjects {
        get { return GetValue<string>("MessageTemplateFoundObjects"); }
        set { SetValue<string>("MessageTemplateFoundObjects", value); }
    }
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection."), Localizable(true), Category("Format")]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    }
    /// <summary>
    /// Reuses the owner-type and property placeholders of the collection-criteria template above.
    /// </summary>
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements)."), Localizable(true), Category("Format")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    }
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified."), Localizable(true), Category("Format")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    }
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria."), Localizable(true), Category("Format")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }
    /// <summary>
    /// Forwards to ModelNode only; every template is kept in the base node under its property-name
    /// key.
    /// </summary>
    public ModelMessageTemplateRuleUniqueValue(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Same two parameters as the constructor with a ModelNode return, matching callers that create
    /// nodes through a base-typed function.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleUniqueValue_CreateNode(ModelNodeInfo nodeInfo,string nodeId)
    {
        return new ModelMessageTemplateRuleUniqueValue(nodeInfo, nodeId);
    }
    /// <summary>
    /// From Root, casts to IModelApplicationValidation, follows Validation.ErrorMessageTemplates,
    /// casts to the extender interface and returns the RuleSearchObject template.
    /// InvalidCastException follows a type mismatch, and NullReferenceException follows a null
    /// step.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }
    /// <summary>
    /// Takes the node as an argument and returns object; a node of another class throws
    /// InvalidCastException.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateFoundObjectsCalculator();
    }
    /// <summary>
    /// Same path as the found-objects lookup, but with the RuleCollectionProperty group.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// RuleBase supplies this template and the one read by the next calculator.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleUniqueValue)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
