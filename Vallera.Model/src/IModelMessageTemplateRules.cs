  /*
   * Declares a tree of application-model node interfaces, each holding editable message text for
   * one kind of validation rule. Every property is a string whose default comes from its
   * DefaultValue attribute, is marked Localizable so translations can replace it, and is grouped
   * under Format in property editors. Every other interface derives from the collection-property
   * interface, either directly or through the search-object one, and the collection-property
   * interface derives from the base. A node of any derived interface therefore carries all
   * inherited templates as well as its own.
   */
  using System;
  using DevExpress.ExpressApp.Model;
  using System.ComponentModel;
    //Base
    [DescriptionAttribute("Defines common templates for the messages displayed when validation rules are broken.")]
    public partial interface IModelMessageTemplateRuleBase:IModelNode {
      /// <summary>
      /// The \" escapes put literal double quotes around the braced {Id} token in the stored
      /// default text.
      /// </summary>
      [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateSkipNullOrEmptyValues { get; set; }
      /// <summary>
      /// Shares the {Id} token with the template above. A localized value should keep the same
      /// braced names as its default, since the stored text is a template rather than finished
      /// wording.
      /// </summary>
      [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateTargetDoesNotSatisfyTargetCriteria { get; set; }
    }
    //RuleCollectionProperty
    [DescriptionAttribute("Defines common templates for the messages displayed when validation rules applied to collection properties are broken.")]
    public partial interface IModelMessageTemplateRuleCollectionProperty:IModelMessageTemplateRuleBase {
      /// <summary>
      /// Names the collection as {TargetCollectionOwnerType}.{TargetCollectionPropertyName}. These
      /// two tokens appear only in this interface, so derived interfaces get them only through
      /// inheritance.
      /// </summary>
      [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateTargetDoesNotSatisfyCollectionCriteria { get; set; }
      /// <summary>
      /// The default starts with an opening parenthesis and ends with a period after the closing
      /// one. A replacement that drops either changes the layout of the stored text.
      /// </summary>
      [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateCollectionValidationMessageSuffix { get; set; }
    }
    //RuleFromBoolProperty
    [DescriptionAttribute("Defines templates for the messages displayed when RuleFromBoolProperty validation rules are broken.")]
    public interface IModelMessageTemplateRuleFromBoolProperty:IModelMessageTemplateRuleCollectionProperty {
      /// <summary>
      /// This is the only member the bool-property interface adds; the rest comes from the
      /// collection-property and base templates.
      /// </summary>
      [DefaultValue("\"{TargetPropertyName}\" must be set to true.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeTrue { get; set; }
    }
    //RuleRequiredField
    [DescriptionAttribute("Defines templates for the messages displayed when RuleRequiredField validation rules are broken.")]
    public interface IModelMessageTemplateRuleRequiredField:IModelMessageTemplateRuleCollectionProperty {
      [DefaultValue("\"{TargetPropertyName}\" must not be empty.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustNotBeEmpty { get; set; }
    }
    //RuleRange
    [DescriptionAttribute("Defines templates for the messages displayed when RuleRange validation rules are broken.")]
    public interface IModelMessageTemplateRuleRange:IModelMessageTemplateRuleCollectionProperty {
      /// <summary>
      /// Uses three tokens: {TargetPropertyName}, {MinimumValue} and {MaximumValue}.
      /// </summary>
      [DefaultValue("\"{TargetPropertyName}\" must be within the \"{MinimumValue}\" and \"{MaximumValue}\" range, boundaries are included.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeInRange { get; set; }
    }
    //ValueComparison
    [DescriptionAttribute("Defines templates for the messages displayed when RuleValueComparison validation rules are broken.")]
    public interface IModelMessageTemplateRuleValueComparison:IModelMessageTemplateRuleCollectionProperty {
      /// <summary>
      /// The six comparison templates differ only in wording, and all of them use {RightOperand}.
      /// The string-comparison templates below use {OperandValue} instead, so tokens must not be
      /// copied between the two interfaces.
      /// </summary>
      [DefaultValue("\"{TargetPropertyName}\" must be equal to \"{RightOperand}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeEqualToOperand { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must be greater than \"{RightOperand}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeGreaterThanOperand { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must be greater than or equal to \"{RightOperand}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeGreaterThanOrEqualToOperand { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must be less than \"{RightOperand}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeLessThanOperand { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must be less than or equal to \"{RightOperand}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeLessThanOrEqualToOperand { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{RightOperand}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustNotBeEqualToOperand { get; set; }
    }
    //RuleStringComparison
    [DescriptionAttribute("Defines templates for the messages displayed when RuleStringComparison validation rules are broken.")]
    public interface IModelMessageTemplateRuleStringComparison:IModelMessageTemplateRuleCollectionProperty {
      /// <summary>
      /// These five templates use {OperandValue}. Equality and inequality wording appears both here
      /// and in the value-comparison interface, as separate properties with separate values.
      /// </summary>
      [DefaultValue("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustContain { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeginWith { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustEndWith { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeEqual { get; set; }
      [DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustNotBeEqual { get; set; }
    }
    //RuleRegularExpression
    [DescriptionAttribute("Defines templates for the messages displayed when RuleRegularExpression validation rules are broken.")]
    public interface IModelMessageTemplateRuleRegularExpression:IModelMessageTemplateRuleCollectionProperty {
      /// <summary>
      /// The default text wraps {Pattern} in literal quotes.
      /// </summary>
      [DefaultValue("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustMatchPattern { get; set; }
    }
    //RuleCriteria
    [DescriptionAttribute("Defines templates for the messages displayed when RuleCriteria validation rules are broken.")]
    public interface IModelMessageTemplateRuleCriteria:IModelMessageTemplateRuleCollectionProperty {
      /// <summary>
      /// Uses {TargetObject} and {Criteria} rather than a property name, because this template
      /// speaks of the whole object.
      /// </summary>
      [DefaultValue("The \"{TargetObject}\" object must satisfy the following criteria: \"{Criteria}\".")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustSatisfyCriteria { get; set; }
    }
    //RuleSearchObject
    [DescriptionAttribute("Defines common templates for the messages displayed when object searching validation rules are broken.")]
    public interface IModelMessageTemplateRuleSearchObject:IModelMessageTemplateRuleCollectionProperty {
      /// <summary>
      /// The default has no braced token and ends with a colon and a trailing space, so trimming
      /// the space alters the stored default. The four interfaces that derive from this one all
      /// inherit it.
      /// </summary>
      [DefaultValue("The following objects are found: ")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateFoundObjects { get; set; }
    }
    //RuleObjectExists
    [DescriptionAttribute("Defines templates for the messages displayed when RuleObjectExists validation rules are broken.")]
    public interface IModelMessageTemplateRuleObjectExists:IModelMessageTemplateRuleSearchObject {
      /// <summary>
      /// Uses the same {Criteria} token name as the criteria template.
      /// </summary>
      [DefaultValue("The objects that satisfy the \"{Criteria}\" criteria must exist.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustExist { get; set; }
    }
    //RuleUniqueValue
    [DescriptionAttribute("Defines templates for the messages displayed when RuleUniqueValue validation rules are broken.")]
    public interface IModelMessageTemplateRuleUniqueValue:IModelMessageTemplateRuleSearchObject {
      /// <summary>
      /// {TargetPropertyName} occurs twice in the default, so a translation must keep both
      /// occurrences.
      /// </summary>
      [DefaultValue("There is an object with the same value specified for \"{TargetPropertyName}\". \"{TargetPropertyName}\" values must be unique.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeUnique { get; set; }
    }
    //RuleIsReferenced
    [DescriptionAttribute("Defines templates for the messages displayed when RuleIsReferenced validation rules are broken.")]
    public interface IModelMessageTemplateRuleIsReferenced:IModelMessageTemplateRuleSearchObject {
      [DefaultValue("The \"{TargetObject}\" object must be referenced.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateMustBeReferenced { get; set; }
    }
    //RuleCombinationOfPropertiesIsUnique
    [DescriptionAttribute("Defines templates for the messages displayed when RuleCombinationOfPropertiesIsUnique validation rules are broken.")]
    public interface IModelMessageTemplateRuleCombinationOfPropertiesIsUnique:IModelMessageTemplateRuleSearchObject {
      /// <summary>
      /// Unlike the other defaults, {FormattedTargetProperties} is not enclosed in quotes in the
      /// stored text.
      /// </summary>
      [DefaultValue("Combination of the following properties must be unique: {FormattedTargetProperties}.")]
      [Localizable(true)]
      [Category("Format")]
      String MessageTemplateCombinationOfPropertiesMustBeUnique { get; set; }
    }
