/*
 * Keeps the localizable message templates for a rule requiring that an object be referenced, each
 * stored under its own string key in the base node through GetValue and SetValue. Because the
 * class also implements the search-object, collection-property and base rule template interfaces,
 * one node supplies every template those groups declare. The calculator methods read the
 * same-named template from the root's validation error message template groups. Each static
 * wrapper takes a plain ModelNode, casts it to this class and calls the instance calculator.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

public class ModelMessageTemplateRuleIsReferenced : ModelNode, IModelMessageTemplateRuleIsReferenced, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, IModelNode
{
    /// <summary>
    /// TargetObject sits in braces and is kept as literal text here. Getter and setter must use the
    /// same key string, or reads and writes hit different entries.
    /// </summary>
    [DefaultValue("The \"{TargetObject}\" object must be referenced."), Localizable(true), Category("Format")]
    public string MessageTemplateMustBeReferenced {
        get { return GetValue<string>("MessageTemplateMustBeReferenced"); }
        set { SetValue<string>("MessageTemplateMustBeReferenced", value); }
    }
    /// <summary>
    /// Shares its key and default with the search-object group, whose root-level value the
    /// found-objects calculator returns.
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
    /// Placeholders mirror the collection-criteria template above, naming the collection owner type
    /// and property.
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
    /// Adds nothing beyond ModelNode; all state sits in the base node keyed by the property names
    /// above.
    /// </summary>
    public ModelMessageTemplateRuleIsReferenced(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Same arguments as the constructor, but the return type is ModelNode, which suits callers
    /// that build nodes without knowing this class.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleIsReferenced_CreateNode(ModelNodeInfo nodeInfo,string nodeId)
    {
        return new ModelMessageTemplateRuleIsReferenced(nodeInfo, nodeId);
    }
    /// <summary>
    /// Casts Root to IModelApplicationValidation and ErrorMessageTemplates to the extender
    /// interface, then returns the RuleSearchObject template. A failed cast throws
    /// InvalidCastException, and a null link in the chain throws NullReferenceException.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }
    /// <summary>
    /// Static wrapper returning object; a node of any other type fails the cast with
    /// InvalidCastException.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateFoundObjectsCalculator();
    }
    /// <summary>
    /// Follows the found-objects path, but takes the RuleCollectionProperty group instead.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// The RuleBase group feeds this lookup and the next one.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleIsReferenced)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
