/*
 * Describes one value-comparison validation rule as an application-model node, keeping every
 * setting as a named value through the base node's GetValue and SetValue. Each instance calculator
 * walks from Root to the application's validation ErrorMessageTemplates node and reads one
 * template from its RuleValueComparison child. This lets a rule pick up an application-wide
 * message. Each static wrapper casts a plain ModelNode back to this class and calls its instance
 * calculator. Some setters first pass the incoming value to a logic class and only then store it.
 * Name is worked out by RuleBasePropertiesLogic.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
using Vallera.ExpressApp.Logic;
using Vallera.Persistent.Base;
using DevExpress.ExpressApp.Win.Layout;
namespace Vallera.ExpressApp.Validation.Win {
    /// <summary>
    /// The node keeps no fields of its own, so every interface property it implements reads and
    /// writes the same keyed value store inherited from ModelNode.
    /// </summary>
    public class ModelRuleValueComparison : ModelNode, IModelRuleValueComparison, IModelRuleBase, IRuleValueComparisonProperties, IRuleSupportsCollectionAggregatesProperties, IRulePropertyValueProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode
    {
        /// <summary>
        /// Passes the node info and identifier straight to ModelNode, with no setup of its own.
        /// </summary>
        public ModelRuleValueComparison(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        /// <summary>
        /// The static factory has the shape (ModelNodeInfo, string) returning ModelNode, so it can
        /// be handed anywhere a creator of that shape is expected; it adds nothing beyond the
        /// constructor.
        /// </summary>
        public static ModelNode ModelRuleValueComparison_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelRuleValueComparison(nodeInfo, nodeId);
        }
        /// <summary>
        /// The Editor attribute names its criteria editor control by an assembly-qualified string,
        /// so that assembly is resolved by name only when a designer asks for it.
        /// </summary>
        [Category("Behavior")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(System.Drawing.Design.UITypeEditor))]
        public string TargetCriteria
        {
            // The key string must match the property name exactly; renaming the property without
            // the key would read and write a different stored value.
            get { return GetValue<string>("TargetCriteria"); }
            set { SetValue("TargetCriteria", value); }
        }
        /// <summary>
        /// Each cast in this chain throws InvalidCastException if Root or its ErrorMessageTemplates
        /// node does not implement the named interface, so the calculator only works inside a model
        /// built with the validation extensions.
        /// </summary>
        public string GetMessageTemplateMustBeEqualToOperandCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison.MessageTemplateMustBeEqualToOperand;
        }
        /// <summary>
        /// The object is returned untyped. The cast throws if the node passed in is not a
        /// ModelRuleValueComparison.
        /// </summary>
        public static Object GetStaticMessageTemplateMustBeEqualToOperandCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateMustBeEqualToOperandCalculator();
        }
        /// <summary>
        /// Same route as the equal-to calculator above; only the template property read at the end
        /// differs, one per comparison operator.
        /// </summary>
        public string GetMessageTemplateMustBeGreaterThanOperandCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison.MessageTemplateMustBeGreaterThanOperand;
        }
        public static Object GetStaticMessageTemplateMustBeGreaterThanOperandCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateMustBeGreaterThanOperandCalculator();
        }
        public string GetMessageTemplateMustBeGreaterThanOrEqualToOperandCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison.MessageTemplateMustBeGreaterThanOrEqualToOperand;
        }
        public static Object GetStaticMessageTemplateMustBeGreaterThanOrEqualToOperandCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateMustBeGreaterThanOrEqualToOperandCalculator();
        }
        public string GetMessageTemplateMustBeLessThanOperandCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison.MessageTemplateMustBeLessThanOperand;
        }
        public static Object GetStaticMessageTemplateMustBeLessThanOperandCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateMustBeLessThanOperandCalculator();
        }
        public string GetMessageTemplateMustBeLessThanOrEqualToOperandCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison.MessageTemplateMustBeLessThanOrEqualToOperand;
        }
        public static Object GetStaticMessageTemplateMustBeLessThanOrEqualToOperandCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateMustBeLessThanOrEqualToOperandCalculator();
        }
        public string GetMessageTemplateMustNotBeEqualToOperandCalculator() {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison.MessageTemplateMustNotBeEqualToOperand;
        }
        public static Object GetStaticMessageTemplateMustNotBeEqualToOperandCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateMustNotBeEqualToOperandCalculator();
        }
        /// <summary>
        /// Maps the interface's Id onto the node's own Id, so setting it through
        /// IRuleBaseProperties changes the node identifier itself rather than a separate value.
        /// </summary>
        string IRuleBaseProperties.Id
        {
            get { return this.Id; }
            set { this.Id = value; }
        }
        /// <summary>
        /// The template node is cast to IModelMessageTemplateRuleCollectionProperty here because
        /// the collection-related templates are reached through that interface, not the plain
        /// RuleValueComparison one.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }
        public static Object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }
        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison).MessageTemplateCollectionValidationMessageSuffix;
        }
        public static Object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }
        /// <summary>
        /// The default name is not stored here; it is built by RuleBasePropertiesLogic.Get_Name
        /// from this node's current settings.
        /// </summary>
        public string GetNameCalculator() {
            return RuleBasePropertiesLogic.Get_Name(this);
        }
        public static Object GetStaticNameCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetNameCalculator();
        }
        /// <summary>
        /// This template and the target-criteria one below are read through
        /// IModelMessageTemplateRuleBase, the interface holding the templates shared by all rules.
        /// </summary>
        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison).MessageTemplateSkipNullOrEmptyValues;
        }
        public static Object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }
        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleValueComparison).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }
        public static Object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
            return ((ModelRuleValueComparison)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }

        /// <summary>
        /// The value is stored as object, but StringConverter makes property editors treat it as
        /// text, so whatever is typed there is kept as a string.
        /// </summary>
        [Category("Data")]
        [TypeConverter(typeof(StringConverter))]
        public object RightOperand {
            get { return GetValue<object>("RightOperand"); }
            set { SetValue("RightOperand", value); }
        }

        [Category("Data")]
        public string RightOperandExpression
        {
            get { return GetValue<string>("RightOperandExpression"); }
            // BeforeSet_RightOperandExpression runs before the value is stored; if it throws,
            // SetValue is never reached and the old expression stays.
            set { RuleValueComparisonPropertiesLogic.BeforeSet_RightOperandExpression(this, value); SetValue("RightOperandExpression", value); }
        }

        [Category("Data")]
        public ValueComparisonType OperatorType {
            // Read back through GetValue as ValueComparisonType, so the stored value must be a
            // member of that enum.
            get { return GetValue<ValueComparisonType>("OperatorType"); }
            set { SetValue("OperatorType", value); }
        }

        /// <summary>
        /// DefaultValue only declares the default for component-model tools; the getter still
        /// returns whatever GetValue yields. {TargetPropertyName} and {RightOperand} are
        /// placeholders in the template text.
        /// </summary>
        [DefaultValue("\"{TargetPropertyName}\" must be equal to \"{RightOperand}\"."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateMustBeEqualToOperand {
            get { return GetValue<string>("MessageTemplateMustBeEqualToOperand"); }
            set { SetValue("MessageTemplateMustBeEqualToOperand", value); }
        }

        [DefaultValue("\"{TargetPropertyName}\" must be greater than \"{RightOperand}\"."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateMustBeGreaterThanOperand {
            get { return GetValue<string>("MessageTemplateMustBeGreaterThanOperand"); }
            set { SetValue("MessageTemplateMustBeGreaterThanOperand", value); }
        }

        [DefaultValue("\"{TargetPropertyName}\" must be greater than or equal to \"{RightOperand}\"."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateMustBeGreaterThanOrEqualToOperand {
            get { return GetValue<string>("MessageTemplateMustBeGreaterThanOrEqualToOperand"); }
            set { SetValue("MessageTemplateMustBeGreaterThanOrEqualToOperand", value); }
        }

        [DefaultValue("\"{TargetPropertyName}\" must be less than \"{RightOperand}\"."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateMustBeLessThanOperand {
            get { return GetValue<string>("MessageTemplateMustBeLessThanOperand"); }
            set { SetValue("MessageTemplateMustBeLessThanOperand", value); }
        }

        [DefaultValue("\"{TargetPropertyName}\" must be less than or equal to \"{RightOperand}\"."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateMustBeLessThanOrEqualToOperand {
            get { return GetValue<string>("MessageTemplateMustBeLessThanOrEqualToOperand"); }
            set { SetValue("MessageTemplateMustBeLessThanOrEqualToOperand", value); }
        }

        [DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{RightOperand}\"."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateMustNotBeEqualToOperand {
            get { return GetValue<string>("MessageTemplateMustNotBeEqualToOperand"); }
            set { SetValue("MessageTemplateMustNotBeEqualToOperand", value); }
        }

        /// <summary>
        /// Nullable, so besides an Aggregate member the stored value can also be null.
        /// </summary>
        [Category("Behavior")]
        public Aggregate? TargetCollectionAggregate {
            get { return GetValue<Aggregate?>("TargetCollectionAggregate"); }
            set { SetValue("TargetCollectionAggregate", value); }
        }

        [Category("Data")]
        public string TargetPropertyName {
            get { return GetValue<string>("TargetPropertyName"); }
            // RulePropertyValuePropertiesLogic sees the new name before it is stored; an exception
            // there leaves the old name in place.
            set { RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value); SetValue("TargetPropertyName", value); }
        }

        /// <summary>
        /// The converter is named by string and turns type names typed as text into a Type for this
        /// property.
        /// </summary>
        [Category("Data")]
        [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public Type TargetCollectionOwnerType {
            get { return GetValue<Type>("TargetCollectionOwnerType"); }
            set { SetValue("TargetCollectionOwnerType", value); }
        }

        [Category("Data")]
        public string TargetCollectionPropertyName {
            get { return GetValue<string>("TargetCollectionPropertyName"); }
            // As with the other guarded setters, the logic call precedes SetValue, so it sees the
            // stored old value while handling the new one.
            set { RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value); SetValue("TargetCollectionPropertyName", value); }
        }

        /// <summary>
        /// Besides {Id}, this template uses {TargetCollectionOwnerType} and
        /// {TargetCollectionPropertyName}, so both collection settings above feed its text.
        /// </summary>
        [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
            get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
            set { SetValue("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
        }

        [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements)."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateCollectionValidationMessageSuffix {
            get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
            set { SetValue("MessageTemplateCollectionValidationMessageSuffix", value); }
        }

        /// <summary>
        /// Unlike most properties here, Name has no Category attribute, so property grids list it
        /// under their default group.
        /// </summary>
        [Localizable(true)]
        public string Name {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>
        /// No DefaultValue is declared here, unlike the built-in templates above.
        /// </summary>
        [Localizable(true)]
        [Category("Format")]
        public string CustomMessageTemplate {
            get { return GetValue<string>("CustomMessageTemplate"); }
            set { SetValue("CustomMessageTemplate", value); }
        }

        /// <summary>
        /// RefreshProperties.All makes a property grid re-read every property after TargetType
        /// changes. BeforeSet_TargetType is handed the new type before it is stored.
        /// </summary>
        [Category("Data")]
        [RefreshProperties(RefreshProperties.All)]
        [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public Type TargetType {
            get { return GetValue<Type>("TargetType"); }
            set { RuleBasePropertiesLogic.BeforeSet_TargetType(this, value); SetValue("TargetType", value); }
        }

        [Category("Behavior")]
        [TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public string TargetContextIDs {
            get { return GetValue<string>("TargetContextIDs"); }
            set { SetValue("TargetContextIDs", value); }
        }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool InvertResult {
            get { return GetValue<bool>("InvertResult"); }
            set { SetValue("InvertResult", value); }
        }

        [Category("Behavior")]
        [DefaultValue(true)]
        public bool SkipNullOrEmptyValues {
            get { return GetValue<bool>("SkipNullOrEmptyValues"); }
            set { SetValue("SkipNullOrEmptyValues", value); }
        }

        /// <summary>
        /// The {Id} placeholder lets the message name the rule that was not checked.
        /// </summary>
        [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateSkipNullOrEmptyValues {
            get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
            set { SetValue("MessageTemplateSkipNullOrEmptyValues", value); }
        }

        [Category("Behavior")]
        [DefaultValue(ValidationResultType.Error)]
        public ValidationResultType ResultType {
            get { return GetValue<ValidationResultType>("ResultType"); }
            set { SetValue("ResultType", value); }
        }

        /// <summary>
        /// This template covers the case where the rule's TargetCriteria excludes the object; {Id}
        /// again names the rule.
        /// </summary>
        [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria."), Localizable(true)]
        [Category("Format")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
            get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
            set { SetValue("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
        }
    }
}
