/*
 * Defines a string-comparison validation rule as a node of the DevExpress application model. It
 * stores the operator, operand, case option and the usual rule settings in the node's keyed value
 * store. Each property reads and writes through GetValue and SetValue, using a key equal to its
 * own name. Three setters first pass the incoming value to a shared before-set routine. The
 * calculator methods follow the model root to the application-wide string-comparison message
 * templates. Each calculator has a static twin that accepts a plain ModelNode.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

public class ModelRuleRegularExpression : ModelNode, IModelRuleRegularExpression, IModelRuleBase, IRuleRegularExpressionProperties, IRulePropertyValueProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode {
    [Localizable(true)]
    [Category("Data")]
    public string Pattern {
        get { return base.GetValue<string>("Pattern"); }
        set { base.SetValue<string>("Pattern", value); }
    }
    [Localizable(true)]
    [DefaultValue("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
    [Category("Format")]
    public string MessageTemplateMustMatchPattern {
        get { return base.GetValue<string>("MessageTemplateMustMatchPattern"); }
        set { base.SetValue<string>("MessageTemplateMustMatchPattern", value); }
    }
    [Category("Data")]
    public string TargetPropertyName {
        get { return base.GetValue<string>("TargetPropertyName"); }
        set {
            RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
            base.SetValue<string>("TargetPropertyName", value);
        }
    }
    [Category("Data")]
    [TypeConverter(typeof(StringToTypeConverter))]
    public Type TargetCollectionOwnerType {
        get { return base.GetValue<Type>("TargetCollectionOwnerType"); }
        set { base.SetValue<Type>("TargetCollectionOwnerType", value); }
    }
    [Category("Data")]
    public string TargetCollectionPropertyName {
        get { return base.GetValue<string>("TargetCollectionPropertyName"); }
        set {
            RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
            base.SetValue<string>("TargetCollectionPropertyName", value);
        }
    }
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get { return base.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
        set { base.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    }
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    [Localizable(true)]
    [Category("Format")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return base.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { base.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    }
    [Localizable(true)]
    public string Name {
        get { return base.GetValue<string>("Name"); }
        set { base.SetValue<string>("Name", value); }
    }
    [Localizable(true)]
    [Category("Format")]
    public string CustomMessageTemplate {
        get { return base.GetValue<string>("CustomMessageTemplate"); }
        set { base.SetValue<string>("CustomMessageTemplate", value); }
    }
    [TypeConverter(typeof(StringToTypeConverter))]
    [Category("Data")]
    [RefreshProperties(RefreshProperties.All)]
    public Type TargetType {
        get { return base.GetValue<Type>("TargetType"); }
        set {
            RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
            base.SetValue<Type>("TargetType", value);
        }
    }
    [Category("Behavior")]
    [DefaultValue(ValidationResultType.Error)]
    public ValidationResultType ResultType {
        get { return base.GetValue<ValidationResultType>("ResultType"); }
        set { base.SetValue<ValidationResultType>("ResultType", value); }
    }
    [TypeConverter(typeof(DefaultValidationContextsConverter))]
    [Category("Behavior")]
    public string TargetContextIDs {
        get { return base.GetValue<string>("TargetContextIDs"); }
        set { base.SetValue<string>("TargetContextIDs", value); }
    }
    [Category("Behavior")]
    [DefaultValue(false)]
    public bool InvertResult {
        get { return base.GetValue<bool>("InvertResult"); }
        set { base.SetValue<bool>("InvertResult", value); }
    }
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool SkipNullOrEmptyValues {
        get { return base.GetValue<bool>("SkipNullOrEmptyValues"); }
        set { base.SetValue<bool>("SkipNullOrEmptyValues", value); }
    }
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    [Localizable(true)]
    [Category("Format")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return base.GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { base.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    }
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    [Category("Format")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return base.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { base.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win" +
        ".v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    [Category("Behavior")]
    public string TargetCriteria {
        get { return base.GetValue<string>("TargetCriteria"); }
        set { base.SetValue<string>("TargetCriteria", value); }
    }
    public ModelRuleRegularExpression(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelRuleRegularExpression_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelRuleRegularExpression(nodeInfo, nodeId);
    }
    public string GetMessageTemplateMustMatchPatternCalculator()
    {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleRegularExpression.MessageTemplateMustMatchPattern;
    }
    public static object GetStaticMessageTemplateMustMatchPatternCalculator(ModelNode node)
    {
        return ((ModelRuleRegularExpression)node).GetMessageTemplateMustMatchPatternCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
    {
        return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
    {
        return ((ModelRuleRegularExpression)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
    {
        return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
    {
        return ((ModelRuleRegularExpression)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    public string GetNameCalculator()
    {
        return RuleBasePropertiesLogic.Get_Name(this);
    }
    public static object GetStaticNameCalculator(ModelNode node)
    {
        return ((ModelRuleRegularExpression)node).GetNameCalculator();
    }
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
    {
        return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
    {
        return ((ModelRuleRegularExpression)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
    {
        return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
    {
        return ((ModelRuleRegularExpression)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
    string IRuleBaseProperties.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
