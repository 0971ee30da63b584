/*
 * Keeps six localizable message templates for a combination-of-properties uniqueness rule, each
 * read and written by its string key through the base node's GetValue and SetValue. Because the
 * class implements the search-object, collection-property and base rule template interfaces as
 * well as its own, one node answers for all four. Each calculator method walks from Root to the
 * shared error message template groups and returns the same-named template there. Each static
 * wrapper casts a plain ModelNode to this class and delegates to the matching calculator.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;

public class ModelMessageTemplateRuleCombinationOfPropertiesIsUnique : ModelNode, IModelMessageTemplateRuleCombinationOfPropertiesIsUnique, IModelMessageTemplateRuleSearchObject, IModelMessageTemplateRuleCollectionProperty, IModelMessageTemplateRuleBase, IModelNode
{
    /// <summary>
    /// The braced FormattedTargetProperties token is stored literally; nothing in this class
    /// substitutes it. The key passed to GetValue and SetValue must match in both accessors, or the
    /// getter reads a different entry than the setter writes.
    /// </summary>
    [DefaultValue("Combination of the following properties must be unique: {FormattedTargetProperties}."), Localizable(true), Category("Format")]
    public string MessageTemplateCombinationOfPropertiesMustBeUnique {
        get { return GetValue<string>("MessageTemplateCombinationOfPropertiesMustBeUnique"); }
        set { SetValue<string>("MessageTemplateCombinationOfPropertiesMustBeUnique", value); }
    }
    /// <summary>
    /// Same key and default as the search-object group's template.
    /// GetMessageTemplateFoundObjectsCalculator reads that group's value from the root, not this
    /// node's value.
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
    /// Uses the same owner-type and property placeholders as the template above, so edits to one
    /// usually belong in both.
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
    /// Only forwards to ModelNode; every template above lives in the base node under its string
    /// key.
    /// </summary>
    public ModelMessageTemplateRuleCombinationOfPropertiesIsUnique(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// Takes the constructor's two arguments but returns the base type, so callers that expect a
    /// function returning ModelNode can create this node.
    /// </summary>
    public static ModelNode ModelMessageTemplateRuleCombinationOfPropertiesIsUnique_CreateNode(ModelNodeInfo nodeInfo,string nodeId)
    {
        return new ModelMessageTemplateRuleCombinationOfPropertiesIsUnique(nodeInfo, nodeId);
    }
    /// <summary>
    /// Goes Root, then Validation.ErrorMessageTemplates, casts that to the extender interface and
    /// takes RuleSearchObject. A root or templates node lacking the cast-to interface throws
    /// InvalidCastException, and a null Validation, ErrorMessageTemplates or RuleSearchObject
    /// throws NullReferenceException.
    /// </summary>
    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleSearchObject.MessageTemplateFoundObjects;
    }
    /// <summary>
    /// Returns object and takes the node as an argument; passing any other ModelNode type throws
    /// InvalidCastException.
    /// </summary>
    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateFoundObjectsCalculator();
    }
    /// <summary>
    /// Same path as the found-objects lookup, but reads the RuleCollectionProperty group.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// Both this lookup and the next read the RuleBase group rather than a collection or search
    /// group.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelMessageTemplateRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
}
