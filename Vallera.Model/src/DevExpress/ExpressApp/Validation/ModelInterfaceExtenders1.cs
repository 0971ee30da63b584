/*
 * Holds the error message templates for four kinds of validation rule as application-model nodes:
 * string comparison, regular expression, criteria and search object. Each template is a string
 * property, and its getter and setter read and write the node's own storage through
 * ModelNode.GetValue and SetValue, using a key string equal to the property name. Four templates
 * appear in every class. For each of these, a class has an instance calculator and a static
 * wrapper. The calculator walks from the model Root to the shared ErrorMessageTemplates node and
 * reads the same-named text there. The wrapper casts a ModelNode and calls that calculator. Nodes
 * are built with the public constructor or the static _CreateNode factory, and both pass
 * ModelNodeInfo and the node id straight to ModelNode.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Layout;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.PivotChart;
using DevExpress.Persistent.Base;
using DevExpress.XtraScheduler;
using System.Security.Principal;
using DevExpress.Vallera.ExpressApp.Security.MixedMode;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Win.Core.ModelDifference;
using System.Drawing.Design;
using Vallera.Persistent.Base.General;

namespace DevExpress.ExpressApp.Validation
{
    /// <summary>
    /// Template node for string comparison rules. It has five texts of its own, for contain, begin
    /// with, end with, equal and not equal, plus the four texts every class in this namespace
    /// repeats. It declares no fields, so all of its state lives in ModelNode storage keyed by
    /// property name.
    /// </summary>
    public class ModelMessageTemplateRuleStringComparison : ModelNode, IModelMessageTemplateRuleStringComparison
    {
        #region IModelMessageTemplateRuleStringComparison Members

        /// <summary>
        /// The attributes only describe the property. Category groups it under Format in a property
        /// grid, Localizable(true) marks it for localization, and DefaultValue records the text
        /// that designers and serializers treat as the default. None of them writes a value into
        /// the node.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
        public string MessageTemplateMustContain
        {
            // Returns the string the node holds under the key "MessageTemplateMustContain". This
            // key must match the one the setter uses, or a value written through one accessor
            // would not be read back by the other.
            get
            {
                return GetValue<string>("MessageTemplateMustContain");
            }
            set
            {
                // The key is a plain string literal, so renaming the property does not rename the
                // stored entry. Change the property name and both key strings together.
                SetValue<string>("MessageTemplateMustContain",
                    value);
            }
        }
        /// <summary>
        /// Same pattern as MessageTemplateMustContain. The default text swaps "contain" for "begin
        /// with" and keeps the same two braced names.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
        public string MessageTemplateMustBeginWith
        {
            get
            {
                return GetValue<string>("MessageTemplateMustBeginWith");
            }
            set
            {
                SetValue<string>("MessageTemplateMustBeginWith",
                    value);
            }
        }
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
        public string MessageTemplateMustEndWith
        {
            get
            {
                return GetValue<string>("MessageTemplateMustEndWith");
            }
            set
            {
                SetValue<string>("MessageTemplateMustEndWith",
                    value);
            }
        }
        /// <summary>
        /// The braced names {TargetPropertyName} and {OperandValue} are literal characters in the
        /// default text. This class never substitutes them. The getter returns them exactly as
        /// stored.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
        public string MessageTemplateMustBeEqual
        {
            get
            {
                return GetValue<string>("MessageTemplateMustBeEqual");
            }
            set
            {
                SetValue<string>("MessageTemplateMustBeEqual",
                    value);
            }
        }
        /// <summary>
        /// Negated counterpart of MessageTemplateMustBeEqual. It has its own key, so changing one
        /// leaves the other untouched.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
        public string MessageTemplateMustNotBeEqual
        {
            get
            {
                return GetValue<string>("MessageTemplateMustNotBeEqual");
            }
            set
            {
                SetValue<string>("MessageTemplateMustNotBeEqual",
                    value);
            }
        }
        /// <summary>
        /// The default is built from two string literals joined with +. That is still a
        /// compile-time constant, so it is allowed as an attribute argument. The joined text reads
        /// ...of the "{TargetCollectionOwnerType}.{TargetCollectionPropertyName}" collection., with
        /// the dot kept between the two braced names.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}." +
            "{TargetCollectionPropertyName}\" collection.")]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria
        {
            get
            {
                // Reads only this node's stored value. The calculator further down gives a
                // separate way to obtain the matching text from the shared ErrorMessageTemplates
                // node.
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria",
                    value);
            }
        }
        /// <summary>
        /// Suffix text for collection-element messages. Its default wraps the owner type and
        /// property name in parentheses and ends with a period after the closing parenthesis.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        public string MessageTemplateCollectionValidationMessageSuffix
        {
            get
            {
                return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
            }
            set
            {
                SetValue<string>("MessageTemplateCollectionValidationMessageSuffix",
                    value);
            }
        }
        /// <summary>
        /// Template for the case where a rule is skipped for lack of target properties. It uses
        /// only the {Id} placeholder.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        public string MessageTemplateSkipNullOrEmptyValues
        {
            get
            {
                return GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
            }
            set
            {
                SetValue<string>("MessageTemplateSkipNullOrEmptyValues",
                    value);
            }
        }
        /// <summary>
        /// The \' escape is just an apostrophe. The literals "cri" and "teria." join at compile
        /// time, so the default ends in "...satisfy rule's target criteria.".
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s target cri" +
            "teria.")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria
        {
            get
            {
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria",
                    value);
            }
        }
        #endregion
        /// <summary>
        /// Passes both arguments unchanged to ModelNode and does no other setup, because every
        /// property reads and writes through the base class storage.
        /// </summary>
        public ModelMessageTemplateRuleStringComparison(ModelNodeInfo nodeInfo, string nodeId) :
            base(nodeInfo, nodeId)
        {
        }
        /// <summary>
        /// Static factory with the same parameters as the constructor. It returns the new node
        /// typed as ModelNode, so a caller can create it through a signature that does not name
        /// this class.
        /// </summary>
        public static ModelNode ModelMessageTemplateRuleStringComparison_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelMessageTemplateRuleStringComparison(nodeInfo, nodeId);
        }
        /// <summary>
        /// Ignores this node's own storage. It casts Root to IModelApplicationValidation and takes
        /// Validation.ErrorMessageTemplates, then casts that to
        /// IModelValidationdDefaultErrorMessageTemplatesExtender and reads
        /// RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria. Either
        /// cast throws InvalidCastException if the object does not implement the interface. A null
        /// Validation or null templates node leads to NullReferenceException at the next member
        /// access.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }
        /// <summary>
        /// Takes the node as ModelNode and returns object, so it fits a delegate that knows neither
        /// this class nor string. The cast throws InvalidCastException for a node of any other
        /// type. A null node passes the cast and then throws NullReferenceException on the instance
        /// call.
        /// </summary>
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleStringComparison)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }
        /// <summary>
        /// Takes the same route as the collection-criteria calculator and reads
        /// MessageTemplateCollectionValidationMessageSuffix from the RuleCollectionProperty child.
        /// </summary>
        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
        }
        public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleStringComparison)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }
        /// <summary>
        /// Unlike the two collection calculators above, this one reads from the RuleBase child of
        /// the templates node, not RuleCollectionProperty. Swapping the two children would return
        /// the wrong text, or fail if that child lacks the property.
        /// </summary>
        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
        }
        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleStringComparison)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }
        /// <summary>
        /// Also reads from RuleBase, here the MessageTemplateTargetDoesNotSatisfyTargetCriteria
        /// text, with the same cast and null behaviour as the other calculators.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }
        /// <summary>
        /// Static counterpart of the target-criteria calculator. It casts to
        /// ModelMessageTemplateRuleStringComparison, so it accepts only nodes of this class.
        /// </summary>
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleStringComparison)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }
    }
    /// <summary>
    /// Template node for regular expression rules. It is laid out like the string comparison node
    /// but has only one rule-specific template, and it keeps no fields of its own.
    /// </summary>
    public class ModelMessageTemplateRuleRegularExpression : ModelNode, IModelMessageTemplateRuleRegularExpression
    {
        #region IModelMessageTemplateRuleRegularExpression Members

        /// <summary>
        /// {Pattern} sits inside escaped quotes in the default text, so the stored template puts
        /// the pattern between double quotes.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
        public string MessageTemplateMustMatchPattern
        {
            get
            {
                // Uses the key "MessageTemplateMustMatchPattern". It is distinct from every key in
                // the other classes, but each node stores its values separately anyway.
                return GetValue<string>("MessageTemplateMustMatchPattern");
            }
            set
            {
                SetValue<string>("MessageTemplateMustMatchPattern",
                    value);
            }
        }
        /// <summary>
        /// Same default text and key as the string comparison node. Because the values live per
        /// node, changing one does not affect the other.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}." +
            "{TargetCollectionPropertyName}\" collection.")]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria
        {
            get
            {
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria",
                    value);
            }
        }
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        public string MessageTemplateCollectionValidationMessageSuffix
        {
            get
            {
                return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
            }
            set
            {
                SetValue<string>("MessageTemplateCollectionValidationMessageSuffix",
                    value);
            }
        }
        /// <summary>
        /// Stored per node like the others. The RuleBase calculator below is the way to read the
        /// shared default text.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        public string MessageTemplateSkipNullOrEmptyValues
        {
            get
            {
                return GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
            }
            set
            {
                SetValue<string>("MessageTemplateSkipNullOrEmptyValues",
                    value);
            }
        }
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s target cri" +
            "teria.")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria
        {
            get
            {
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria",
                    value);
            }
        }
        #endregion
        /// <summary>
        /// Passes nodeInfo and nodeId to ModelNode unchanged and does nothing else.
        /// </summary>
        public ModelMessageTemplateRuleRegularExpression(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId)
        {
        }
        /// <summary>
        /// Returns the node as ModelNode, matching the factory shape used by the other classes
        /// here.
        /// </summary>
        public static ModelNode ModelMessageTemplateRuleRegularExpression_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelMessageTemplateRuleRegularExpression(nodeInfo, nodeId);
        }
        /// <summary>
        /// Reads the same RuleCollectionProperty entry as the string comparison node's calculator.
        /// So for both classes, one value in the shared templates node determines what this
        /// calculator returns.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }
        /// <summary>
        /// Casts to ModelMessageTemplateRuleRegularExpression. Passing a node of one of the other
        /// three classes throws InvalidCastException, even though their calculators read identical
        /// paths.
        /// </summary>
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleRegularExpression)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }
        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
        }
        public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleRegularExpression)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }
        /// <summary>
        /// Reads RuleBase.MessageTemplateSkipNullOrEmptyValues by the same cast chain from Root. It
        /// fails the same way if Root does not implement IModelApplicationValidation.
        /// </summary>
        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
        }
        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleRegularExpression)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }
        /// <summary>
        /// Reads the target-criteria text from RuleBase. The two collection-related calculators in
        /// this class use RuleCollectionProperty instead.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleRegularExpression)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }
    }
    /// <summary>
    /// Template node for criteria rules. It has one rule-specific template about the whole target
    /// object, plus the four repeated texts, and it keeps all state in ModelNode storage.
    /// </summary>
    public class ModelMessageTemplateRuleCriteria : ModelNode, IModelMessageTemplateRuleCriteria
    {
        #region IModelMessageTemplateRuleCriteria Members

        /// <summary>
        /// This default names {TargetObject} and {Criteria} rather than a property name, because
        /// the message concerns the object as a whole. Both braces are literal text here.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{TargetObject}\" object must satisfy the following criteria: \"{Criteria}\".")]
        public string MessageTemplateMustSatisfyCriteria
        {
            get
            {
                // Returns the string stored under "MessageTemplateMustSatisfyCriteria". The getter
                // and setter keys must stay identical.
                return GetValue<string>("MessageTemplateMustSatisfyCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateMustSatisfyCriteria",
                    value);
            }
        }
        /// <summary>
        /// Same two-literal default as in the other classes. The + join happens at compile time, so
        /// the attribute argument remains a constant.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}." +
            "{TargetCollectionPropertyName}\" collection.")]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria
        {
            get
            {
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria",
                    value);
            }
        }
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        public string MessageTemplateCollectionValidationMessageSuffix
        {
            get
            {
                return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
            }
            set
            {
                SetValue<string>("MessageTemplateCollectionValidationMessageSuffix",
                    value);
            }
        }
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        public string MessageTemplateSkipNullOrEmptyValues
        {
            get
            {
                return GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
            }
            set
            {
                SetValue<string>("MessageTemplateSkipNullOrEmptyValues",
                    value);
            }
        }
        /// <summary>
        /// The "cri" + "teria." split and the \' escape give the same default text as the other
        /// classes' target-criteria template.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s target cri" +
            "teria.")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria
        {
            get
            {
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria",
                    value);
            }
        }
        #endregion
        /// <summary>
        /// Passes both arguments to ModelNode and does no setup of its own.
        /// </summary>
        public ModelMessageTemplateRuleCriteria(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId)
        {
        }
        /// <summary>
        /// Factory that wraps the constructor and returns ModelNode.
        /// </summary>
        public static ModelNode ModelMessageTemplateRuleCriteria_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelMessageTemplateRuleCriteria(nodeInfo, nodeId);
        }
        /// <summary>
        /// Walks Root, then Validation.ErrorMessageTemplates, then RuleCollectionProperty, and
        /// returns that node's MessageTemplateTargetDoesNotSatisfyCollectionCriteria. Nothing in
        /// this node is read.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }
        /// <summary>
        /// Only a ModelMessageTemplateRuleCriteria node passes the cast. Any other ModelNode throws
        /// InvalidCastException.
        /// </summary>
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleCriteria)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }
        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
        }
        public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleCriteria)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }
        /// <summary>
        /// Reads from RuleBase, the same source the skip-null calculators in the other three
        /// classes use.
        /// </summary>
        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
        }
        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleCriteria)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }
        /// <summary>
        /// Returns RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria through the same two
        /// interface casts.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleCriteria)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }
    }
    /// <summary>
    /// Template node for search object rules. Its one rule-specific template introduces a list of
    /// found objects, and the four repeated texts and calculators follow the same pattern as the
    /// other classes.
    /// </summary>
    public class ModelMessageTemplateRuleSearchObject : ModelNode, IModelMessageTemplateRuleSearchObject
    {
        #region IModelMessageTemplateRuleSearchObject Members

        /// <summary>
        /// This default has no braced placeholders. It ends with a colon and a trailing space, and
        /// that space is part of the constant, so a trimmed value would not equal the declared
        /// default.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The following objects are found: ")]
        public string MessageTemplateFoundObjects
        {
            get
            {
                // Returns the string stored under "MessageTemplateFoundObjects". Keep this key in
                // step with the setter's.
                return GetValue<string>("MessageTemplateFoundObjects");
            }
            set
            {
                SetValue<string>("MessageTemplateFoundObjects",
                    value);
            }
        }
        /// <summary>
        /// Same default and key name as the other classes, but stored separately in this node.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}." +
            "{TargetCollectionPropertyName}\" collection.")]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria
        {
            get
            {
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria",
                    value);
            }
        }
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        public string MessageTemplateCollectionValidationMessageSuffix
        {
            get
            {
                return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
            }
            set
            {
                SetValue<string>("MessageTemplateCollectionValidationMessageSuffix",
                    value);
            }
        }
        /// <summary>
        /// Uses only the {Id} placeholder, as in the other three classes.
        /// </summary>
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        public string MessageTemplateSkipNullOrEmptyValues
        {
            get
            {
                return GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
            }
            set
            {
                SetValue<string>("MessageTemplateSkipNullOrEmptyValues",
                    value);
            }
        }
        [Category("Format")]
        [Localizable(true)]
        [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s target cri" +
            "teria.")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria
        {
            get
            {
                return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
            }
            set
            {
                SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria",
                    value);
            }
        }
        #endregion
        /// <summary>
        /// Passes nodeInfo and nodeId to ModelNode, and the class keeps no other state to
        /// initialise.
        /// </summary>
        public ModelMessageTemplateRuleSearchObject(ModelNodeInfo nodeInfo, string nodeId)
            : base(nodeInfo, nodeId)
        {
        }
        /// <summary>
        /// Returns a new ModelMessageTemplateRuleSearchObject typed as ModelNode.
        /// </summary>
        public static ModelNode ModelMessageTemplateRuleSearchObject_CreateNode(ModelNodeInfo nodeInfo, string nodeId)
        {
            return new ModelMessageTemplateRuleSearchObject(nodeInfo, nodeId);
        }
        /// <summary>
        /// Reads RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria from
        /// the shared templates node. Any cast or null failure on the way surfaces as an exception
        /// to the caller.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
        }
        /// <summary>
        /// Casts to ModelMessageTemplateRuleSearchObject before delegating. A null node reaches the
        /// instance call and throws NullReferenceException.
        /// </summary>
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleSearchObject)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
        }
        /// <summary>
        /// Reads the suffix text from RuleCollectionProperty, the same child used just above.
        /// </summary>
        public string GetMessageTemplateCollectionValidationMessageSuffixCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCollectionProperty.MessageTemplateCollectionValidationMessageSuffix;
        }
        public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleSearchObject)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
        }
        /// <summary>
        /// Switches to the RuleBase child for the skip-null text, as every class in this namespace
        /// does.
        /// </summary>
        public string GetMessageTemplateSkipNullOrEmptyValuesCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
        }
        public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleSearchObject)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
        }
        /// <summary>
        /// Last of the RuleBase calculators. Like the rest, it returns the shared default, not this
        /// node's stored value.
        /// </summary>
        public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
        {
            return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
        }
        /// <summary>
        /// Static wrapper returning object. It accepts only ModelMessageTemplateRuleSearchObject
        /// nodes.
        /// </summary>
        public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
        {
            return ((ModelMessageTemplateRuleSearchObject)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
        }
    }


}
