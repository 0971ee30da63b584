/*
 * Keeps localizable message templates for a rule requiring that objects matching a criteria exist,
 * each stored in the base node under a string key through GetValue and SetValue. The class also
 * implements the search-object, collection-property and base rule template interfaces, so this
 * single node carries all their templates. Calculator methods return the same-named template from
 * the root's validation error message template groups. The static variants accept a plain
 * ModelNode and cast it here before delegating.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

public class ModelMessageTemplateRuleObjectExists : ModelNode, IModelMessageTemplateRuleObjectExists, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, IModelNode
{
    /// <summary>
    /// The Criteria token in braces stays literal in the stored string. Both accessors must name
    /// the same key, or writes and reads diverge.
    /// </summary>
    [DefaultValue("The objects that satisfy the \"{Criteria}\" criteria must exist."), Localizable(true), Category("Format")]
    public string MessageTemplateMustExist {
        get { return GetValue<string>("MessageTemplateMustExist"); }
        set { SetValue<string>("MessageTemplateMustExist", value); }
    }
    /// <summary>
    /// The found-objects calculator takes this template's value from the root's search-object
    /// group, not from this node.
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
    /// Names the same collection owner type and property placeholders as the template above.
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
    /// Only passes both arguments to ModelNode; the templates above live in the base node by key.
    /// </summary>
    public ModelMessageTemplateRuleObjectExists(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Mirrors the constructor's parameters and returns ModelNode, so creation can go through a
    /// function typed on the base class.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleObjectExists_CreateNode(ModelNodeInfo nodeInfo,string nodeId)
    {
        return new ModelMessageTemplateRuleObjectExists(nodeInfo, nodeId);
    }
    /// <summary>
    /// Root is cast to IModelApplicationValidation and Validation.ErrorMessageTemplates to the
    /// extender interface; RuleSearchObject then supplies the template. A mismatched type throws
    /// InvalidCastException, and a null step throws NullReferenceException.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }
    /// <summary>
    /// Static, object-returning wrapper; any node not of this class throws InvalidCastException at
    /// the cast.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateFoundObjectsCalculator();
    }
    /// <summary>
    /// Reads the RuleCollectionProperty group along the same path as the found-objects lookup.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// This lookup and the following one both read the RuleBase group.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleObjectExists)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
