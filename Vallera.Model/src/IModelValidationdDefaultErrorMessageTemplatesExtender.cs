  /*
   * Gathers one read-only entry per message-template interface, from the base and
   * collection-property ones through each rule type, so a single extender reaches every default
   * validation message.
   */
  using DevExpress.ExpressApp.Model;
    /// <summary>
    /// Does not itself derive from IModelNode. Each get-only property returns a separate node, so
    /// an inherited template such as the base ones can hold different values on different nodes.
    /// </summary>
    public interface IModelValidationdDefaultErrorMessageTemplatesExtender{
        IModelMessageTemplateRuleBase RuleBase { get; }
        IModelMessageTemplateRuleCollectionProperty RuleCollectionProperty { get; }
        IModelMessageTemplateRuleRequiredField RuleRequiredField { get; }
        IModelMessageTemplateRuleFromBoolProperty RuleFromBoolProperty { get; }
        IModelMessageTemplateRuleRange RuleRange { get; }
        IModelMessageTemplateRuleValueComparison RuleValueComparison { get; }
        IModelMessageTemplateRuleStringComparison RuleStringComparison { get; }
        IModelMessageTemplateRuleRegularExpression RuleRegularExpression { get; }
        IModelMessageTemplateRuleCriteria RuleCriteria { get; }
        IModelMessageTemplateRuleSearchObject RuleSearchObject { get; }
        IModelMessageTemplateRuleObjectExists RuleObjectExists { get; }
        IModelMessageTemplateRuleUniqueValue RuleUniqueValue { get; }
        IModelMessageTemplateRuleIsReferenced RuleIsReferenced { get; }
        IModelMessageTemplateRuleCombinationOfPropertiesIsUnique RuleCombinationOfPropertiesIsUnique { get; }
    }
