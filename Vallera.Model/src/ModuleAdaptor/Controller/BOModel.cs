/*
 * Defines two validation-rule nodes of the application model: one for required-field rules and one
 * for rules checked through a boolean property. Each class has a static factory that wraps its
 * constructor. Each also has a private DefaultTemplates property that walks from the model Root to
 * the shared Validation.ErrorMessageTemplates node. The instance calculators read one default
 * message template from that shared node, casting the rule's template group to the interface that
 * declares the wanted member. Name comes from RuleBasePropertiesLogic instead. Each static
 * calculator takes a plain ModelNode, casts it to its own class and returns the instance result as
 * object.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;

namespace ModuleAdaptor.Controller {

    public partial class ModelRuleRequiredField : ModelNode, IModelRuleRequiredField, IModelRuleBase, IRuleRequiredFieldProperties, IRulePropertyValueProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode {

        /// <summary>
        /// Passes node info and id straight to ModelNode and sets no state of its own.
        /// </summary>
        public ModelRuleRequiredField(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// Takes the same arguments as the constructor but returns the new node typed as the
        /// ModelNode base.
        /// </summary>
        public static ModelNode ModelRuleRequiredField_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelRuleRequiredField(nodeInfo, nodeId);
        }

        /// <summary>
        /// Looked up again on every read rather than stored, so it always follows the current Root.
        /// Either cast throws InvalidCastException if Root is not an IModelApplicationValidation or
        /// the templates node does not implement the extender interface.
        /// </summary>
        private IModelValidationdDefaultErrorMessageTemplatesExtender DefaultTemplates {
            get {
                return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates;
            }
        }

        /// <summary>
        /// Reads the template straight from the RuleRequiredField group, because that group
        /// declares MessageTemplateMustNotBeEmpty itself and needs no cast.
        /// </summary>
        public string GetMessageTemplateMustNotBeEmptyCalculator() {
            return DefaultTemplates.RuleRequiredField.MessageTemplateMustNotBeEmpty;
        }

        /// <summary>
        /// The node must be a ModelRuleRequiredField. Any other ModelNode makes the cast throw, and
        /// null gives a null reference on the call.
        /// </summary>
        public static object GetStaticMessageTemplateMustNotBeEmptyCalculator(ModelNode node) {
            return ((ModelRuleRequiredField)node).GetMessageTemplateMustNotBeEmptyCalculator();
        }

        /// <summary>
        /// The explicit interface cast reaches the collection-property templates. It throws
        /// InvalidCastException if the group does not implement
        /// IModelMessageTemplateRuleCollectionProperty.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            return ((IModelMessageTemplateRuleCollectionProperty)DefaultTemplates.RuleRequiredField).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }

        public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
            return ((ModelRuleRequiredField)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }

        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            return ((IModelMessageTemplateRuleCollectionProperty)DefaultTemplates.RuleRequiredField).MessageTemplateCollectionValidationMessageSuffix;
        }

        public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
            return ((ModelRuleRequiredField)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }

        /// <summary>
        /// Hands this node to the shared RuleBasePropertiesLogic instead of reading a template.
        /// </summary>
        public string GetNameCalculator() {
            return RuleBasePropertiesLogic.Get_Name(this);
        }

        public static object GetStaticNameCalculator(ModelNode node) {
            return ((ModelRuleRequiredField)node).GetNameCalculator();
        }

        /// <summary>
        /// Casts the group to IModelMessageTemplateRuleBase, the interface that holds the templates
        /// common to all rules.
        /// </summary>
        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            return ((IModelMessageTemplateRuleBase)DefaultTemplates.RuleRequiredField).MessageTemplateSkipNullOrEmptyValues;
        }

        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
            return ((ModelRuleRequiredField)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }

        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            return ((IModelMessageTemplateRuleBase)DefaultTemplates.RuleRequiredField).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }

        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
            return ((ModelRuleRequiredField)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }
    }

    public partial class ModelRuleFromBoolProperty : ModelNode, IModelRuleFromBoolProperty, IModelRuleBase, IRuleFromBoolPropertyProperties, IRulePropertyValueProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode {

        /// <summary>
        /// Same construction path as ModelRuleRequiredField.
        /// </summary>
        public ModelRuleFromBoolProperty(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        public static ModelNode ModelRuleFromBoolProperty_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelRuleFromBoolProperty(nodeInfo, nodeId);
        }

        /// <summary>
        /// Same lookup as in the required-field class. Only the template group later read from it
        /// differs: RuleFromBoolProperty instead of RuleRequiredField.
        /// </summary>
        private IModelValidationdDefaultErrorMessageTemplatesExtender DefaultTemplates {
            get {
                return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates;
            }
        }

        /// <summary>
        /// MessageTemplateMustBeTrue is declared on the RuleFromBoolProperty group, so no cast is
        /// needed here.
        /// </summary>
        public string GetMessageTemplateMustBeTrueCalculator() {
            return DefaultTemplates.RuleFromBoolProperty.MessageTemplateMustBeTrue;
        }

        /// <summary>
        /// Throws InvalidCastException for any node that is not a ModelRuleFromBoolProperty.
        /// </summary>
        public static object GetStaticMessageTemplateMustBeTrueCalculator(ModelNode node) {
            return ((ModelRuleFromBoolProperty)node).GetMessageTemplateMustBeTrueCalculator();
        }

        /// <summary>
        /// Same collection-template cast as the required-field version, applied to the
        /// boolean-property group.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
            return ((IModelMessageTemplateRuleCollectionProperty)DefaultTemplates.RuleFromBoolProperty).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }

        public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
            return ((ModelRuleFromBoolProperty)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }

        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
            return ((IModelMessageTemplateRuleCollectionProperty)DefaultTemplates.RuleFromBoolProperty).MessageTemplateCollectionValidationMessageSuffix;
        }

        public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
            return ((ModelRuleFromBoolProperty)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }

        /// <summary>
        /// Name logic is shared with the required-field rule, since both classes pass themselves to
        /// RuleBasePropertiesLogic.Get_Name.
        /// </summary>
        public string GetNameCalculator() {
            return RuleBasePropertiesLogic.Get_Name(this);
        }

        public static object GetStaticNameCalculator(ModelNode node) {
            return ((ModelRuleFromBoolProperty)node).GetNameCalculator();
        }

        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
            return ((IModelMessageTemplateRuleBase)DefaultTemplates.RuleFromBoolProperty).MessageTemplateSkipNullOrEmptyValues;
        }

        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
            return ((ModelRuleFromBoolProperty)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }

        /// <summary>
        /// Reads the target-criteria template through IModelMessageTemplateRuleBase, the same base
        /// interface used for the skip-empty template.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
            return ((IModelMessageTemplateRuleBase)DefaultTemplates.RuleFromBoolProperty).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }

        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
            return ((ModelRuleFromBoolProperty)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }
    }
}
