using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

public class ModelRuleStringComparison : ModelNode, IModelRuleStringComparison, IModelRuleBase, IRuleStringComparisonProperties, IRulePropertyValueProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode {
    /// <summary>
    /// OperatorType has no DefaultValue attribute, so designers have no declared baseline for it.
    /// An unset node yields whatever the store returns for this key.
    /// </summary>
    [Category("Data")]
    public StringComparisonType OperatorType {
        get { return base.GetValue<StringComparisonType>("OperatorType"); }
        set { base.SetValue<StringComparisonType>("OperatorType", value); }
    }
    /// <summary>
    /// The empty-string default only tells designers and serializers which text counts as
    /// unchanged. Localizable lets the operand be treated as a per-culture resource.
    /// </summary>
    [Category("Data")]
    [DefaultValue("")]
    [Localizable(true)]
    public string OperandValue {
        get { return base.GetValue<string>("OperandValue"); }
        set { base.SetValue<string>("OperandValue", value); }
    }
    /// <summary>
    /// IgnoreCase is read and written as bool even though it is declared as Boolean. These are the
    /// same type, so the store key holds one value either way.
    /// </summary>
    [Category("Behavior")]
    public Boolean IgnoreCase {
        get { return base.GetValue<bool>("IgnoreCase"); }
        set { base.SetValue<bool>("IgnoreCase", value); }
    }
    /// <summary>
    /// Each template pairs TargetPropertyName with OperandValue inside braces. There is one
    /// template for each comparison wording: contain, begin with, end with, equal and not equal.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
    public string MessageTemplateMustContain {
        get { return base.GetValue<string>("MessageTemplateMustContain"); }
        set { base.SetValue<string>("MessageTemplateMustContain", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
    public string MessageTemplateMustBeginWith {
        get { return base.GetValue<string>("MessageTemplateMustBeginWith"); }
        set { base.SetValue<string>("MessageTemplateMustBeginWith", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
    public string MessageTemplateMustEndWith {
        get { return base.GetValue<string>("MessageTemplateMustEndWith"); }
        set { base.SetValue<string>("MessageTemplateMustEndWith", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
    public string MessageTemplateMustBeEqual {
        get { return base.GetValue<string>("MessageTemplateMustBeEqual"); }
        set { base.SetValue<string>("MessageTemplateMustBeEqual", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
    public string MessageTemplateMustNotBeEqual {
        get { return base.GetValue<string>("MessageTemplateMustNotBeEqual"); }
        set { base.SetValue<string>("MessageTemplateMustNotBeEqual", value); }
    }
    /// <summary>
    /// Setting this calls the shared hook first, so the hook runs while the previous
    /// TargetPropertyName is still stored. Reordering the two lines would change what it sees.
    /// </summary>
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
    /// <summary>
    /// The collection setter runs RuleCollectionPropertyPropertiesLogic before storing, in the same
    /// order as the property-name setter above.
    /// </summary>
    [Category("Data")]
    public string TargetCollectionPropertyName {
        get { return base.GetValue<string>("TargetCollectionPropertyName"); }
        set {
            RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
            base.SetValue<string>("TargetCollectionPropertyName", value);
        }
    }
    /// <summary>
    /// These collection placeholders name TargetCollectionOwnerType and
    /// TargetCollectionPropertyName. Those are the two properties declared just above.
    /// </summary>
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get { return base.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
        set { base.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get { return base.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
        set { base.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
    }
    [Localizable(true)]
    public string Name {
        get { return base.GetValue<string>("Name"); }
        set { base.SetValue<string>("Name", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    public string CustomMessageTemplate {
        get { return base.GetValue<string>("CustomMessageTemplate"); }
        set { base.SetValue<string>("CustomMessageTemplate", value); }
    }
    /// <summary>
    /// RefreshProperties.All makes a property grid re-read every property after TargetType changes.
    /// The setter still calls RuleBasePropertiesLogic before the new type is stored.
    /// </summary>
    [TypeConverter(typeof(StringToTypeConverter))]
    [RefreshProperties(RefreshProperties.All)]
    [Category("Data")]
    public Type TargetType {
        get { return base.GetValue<Type>("TargetType"); }
        set {
            RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
            base.SetValue<Type>("TargetType", value);
        }
    }
    /// <summary>
    /// Declared defaults are Error for ResultType, false for InvertResult and true for
    /// SkipNullOrEmptyValues. The attributes themselves write nothing into the store.
    /// </summary>
    [Category("Behavior")]
    [DefaultValue(ValidationResultType.Error)]
    public ValidationResultType ResultType {
        get { return base.GetValue<ValidationResultType>("ResultType"); }
        set { base.SetValue<ValidationResultType>("ResultType", value); }
    }
    [Category("Behavior")]
    [TypeConverter(typeof(DefaultValidationContextsConverter))]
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
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get { return base.GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
        set { base.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
    }
    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get { return base.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
        set { base.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
    }
    /// <summary>
    /// The criteria editor is named by an assembly-qualified string, so this assembly compiles
    /// without referencing the Windows editor assembly.
    /// </summary>
    [Category("Behavior")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win" +
        ".v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
    public string TargetCriteria {
        get { return base.GetValue<string>("TargetCriteria"); }
        set { base.SetValue<string>("TargetCriteria", value); }
    }
    /// <summary>
    /// The constructor only hands node metadata and id to ModelNode. No property receives a value
    /// here.
    /// </summary>
    public ModelRuleStringComparison(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    /// <summary>
    /// This static factory has the ModelNode-returning shape, so node creation can be passed around
    /// as a method without naming this class's constructor.
    /// </summary>
    public static ModelNode ModelRuleStringComparison_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
    {
        return new ModelRuleStringComparison(nodeInfo, nodeId);
    }
    /// <summary>
    /// The path runs this.Root cast to IModelApplicationValidation, then
    /// Validation.ErrorMessageTemplates cast to the extender interface, then RuleStringComparison,
    /// and finally the contain template. Nothing is cached, so each call reflects the current
    /// templates.
    /// </summary>
    public string GetMessageTemplateMustContainCalculator()
    {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustContain;
    }
    /// <summary>
    /// Static adapter: the ModelNode is cast back to ModelRuleStringComparison and the string is
    /// returned as object. A node of another class makes the cast throw InvalidCastException.
    /// </summary>
    public static object GetStaticMessageTemplateMustContainCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateMustContainCalculator();
    }
    /// <summary>
    /// Uses the same root-to-templates path as the contain calculator, ending at the begin-with
    /// template.
    /// </summary>
    public string GetMessageTemplateMustBeginWithCalculator()
    {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustBeginWith;
    }
    public static object GetStaticMessageTemplateMustBeginWithCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateMustBeginWithCalculator();
    }
    /// <summary>
    /// Uses the same path again, ending at the end-with template.
    /// </summary>
    public string GetMessageTemplateMustEndWithCalculator()
    {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustEndWith;
    }
    public static object GetStaticMessageTemplateMustEndWithCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateMustEndWithCalculator();
    }
    /// <summary>
    /// Same path, ending at the must-be-equal template.
    /// </summary>
    public string GetMessageTemplateMustBeEqualCalculator()
    {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustBeEqual;
    }
    public static object GetStaticMessageTemplateMustBeEqualCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateMustBeEqualCalculator();
    }
    /// <summary>
    /// Same path, ending at the must-not-be-equal template. This is the fifth and last operator
    /// wording.
    /// </summary>
    public string GetMessageTemplateMustNotBeEqualCalculator()
    {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustNotBeEqual;
    }
    public static object GetStaticMessageTemplateMustNotBeEqualCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateMustNotBeEqualCalculator();
    }
    /// <summary>
    /// Here the RuleStringComparison templates node is cast to
    /// IModelMessageTemplateRuleCollectionProperty before its collection member is read. If that
    /// node lacks the interface, the cast throws.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
    {
        return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }
    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
    {
        return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateCollectionValidationMessageSuffix;
    }
    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }
    /// <summary>
    /// The name is built by RuleBasePropertiesLogic.Get_Name from this node, not read from the
    /// message templates.
    /// </summary>
    public string GetNameCalculator()
    {
        return RuleBasePropertiesLogic.Get_Name(this);
    }
    public static object GetStaticNameCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetNameCalculator();
    }
    /// <summary>
    /// The templates node is cast to IModelMessageTemplateRuleBase to reach the skip-null-or-empty
    /// template.
    /// </summary>
    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
    {
        return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateSkipNullOrEmptyValues;
    }
    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }
    /// <summary>
    /// This uses the same IModelMessageTemplateRuleBase cast, here for the target-criteria
    /// template.
    /// </summary>
    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
    {
        return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)this.Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }
    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
    {
        return ((ModelRuleStringComparison)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }
    /// <summary>
    /// Explicit interface member, visible only through an IRuleBaseProperties reference. Reading or
    /// writing it uses the node's own Id, so the rule id and node id cannot differ.
    /// </summary>
    string IRuleBaseProperties.Id {
        get { return base.Id; }
        set { base.Id = value; }
    }
}
