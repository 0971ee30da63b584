/*
 * Defines an application model node for a range validation rule that keeps every setting in the
 * base ModelNode's keyed storage rather than in fields. Each property's getter and setter call
 * GetValue and SetValue with the property's own name as the key. Setters for the two limit
 * expressions, the target property, the collection property and the target type first pass the new
 * value to a static BeforeSet hook in a DevExpress logic class. Calculator methods find fallback
 * message templates by walking from the model Root to the validation error message templates and
 * then to their RuleRange node. Static wrappers cast a plain ModelNode to this class and delegate
 * to the instance calculators.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Win.Core.ModelEditor;

namespace Vallera.ExpressApp.Validation
{
        /// <summary>
        /// One node covers the range, collection, property value and base rule interfaces. It has
        /// no fields of its own. Every getter and setter must use the same key string, because a
        /// mismatch would make them read and write different storage entries.
        /// </summary>
        public class ModelRuleRange : ModelNode, IModelRuleRange, IModelRuleBase, IRuleRangeProperties, IRuleSupportsCollectionAggregatesProperties, IRulePropertyValueProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode
        {
            /// <summary>
            /// Typed Object so that any comparable limit can be stored. StringConverter makes a
            /// property grid show and edit it as text, and the setter stores whatever object it is
            /// given.
            /// </summary>
            [TypeConverter(typeof(StringConverter))]
            [Category("Data")]
            public Object MinimumValue  {
                get { return GetValue<Object>("MinimumValue"); }
                set { SetValue("MinimumValue", value); }
            }

            /// <summary>
            /// This is the expression form of the lower limit. It is stored as a string beside
            /// MinimumValue, not in place of it.
            /// </summary>
            [Category("Data")]
            public String MinimumValueExpression  {
                get { return GetValue<String>("MinimumValueExpression"); }
                set { 
                    // The hook runs before storing. If it throws, SetValue is never reached and
                    // the previous expression stays in place.
                    RuleRangePropertiesLogic.BeforeSet_MinimumValueExpression(this, value);
                    SetValue("MinimumValueExpression", value); }
            }

            /// <summary>
            /// The upper counterpart of MinimumValue, shown as text in the editor in the same way
            /// through StringConverter.
            /// </summary>
            [TypeConverter(typeof(StringConverter))]
            [Category("Data")]
            public Object MaximumValue  {
                get { return GetValue<Object>("MaximumValue"); }
                set { SetValue("MaximumValue", value); }
            }

            [Category("Data")]
            public String MaximumValueExpression  {
                get { return GetValue<String>("MaximumValueExpression"); }
                set { 
                    // As with the minimum expression, the hook must come first so that a rejected
                    // value is never stored.
                    RuleRangePropertiesLogic.BeforeSet_MaximumValueExpression(this, value);
                    SetValue("MaximumValueExpression", value); }
            }

            /// <summary>
            /// The default text fills in {TargetPropertyName}, {MinimumValue} and {MaximumValue}.
            /// It states that both boundaries count as inside the range.
            /// </summary>
            [Localizable(true)]
            [Category("Format")]
            [DefaultValueAttribute("\"{TargetPropertyName}\" must be within the \"{MinimumValue}\" and \"{MaximumValue}\" range, boundaries are included.")]
            public String MessageTemplateMustBeInRange  {
                get { return GetValue<String>("MessageTemplateMustBeInRange"); }
                set { SetValue("MessageTemplateMustBeInRange", value); }
            }

            /// <summary>
            /// Declared Nullable so that "no aggregate" can be stored as a value distinct from
            /// every Aggregate member.
            /// </summary>
            [Category("Behavior")]
            public Nullable<Aggregate> TargetCollectionAggregate  {
                get { return GetValue<Nullable<Aggregate>>("TargetCollectionAggregate"); }
                set { SetValue("TargetCollectionAggregate", value); }
            }

            [Category("Data")]
            public String TargetPropertyName  {
                get { return GetValue<String>("TargetPropertyName"); }
                set { 
                    // This is the property value hook rather than the range hook, because the name
                    // comes from the property value rule interface.
                    RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
                    SetValue("TargetPropertyName", value); }
            }

            /// <summary>
            /// StringToTypeConverter lets the owner type be entered and shown as a type name
            /// instead of a Type object.
            /// </summary>
            [Category("Data")]
            [TypeConverter(typeof(StringToTypeConverter))]
            public Type TargetCollectionOwnerType  {
                get { return GetValue<Type>("TargetCollectionOwnerType"); }
                set { SetValue("TargetCollectionOwnerType", value); }
            }

            [Category("Data")]
            public String TargetCollectionPropertyName  {
                get { return GetValue<String>("TargetCollectionPropertyName"); }
                set { 
                    // The hook from the collection property logic sees the new name before it is
                    // stored.
                    RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
                    SetValue("TargetCollectionPropertyName", value); }
            }

            /// <summary>
            /// Placeholders name the rule {Id} and the owner type and collection property. This
            /// message explains why the rule was skipped, not that it failed.
            /// </summary>
            [Localizable(true)]
            [DefaultValueAttribute("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
            [Category("Format")]
            public String MessageTemplateTargetDoesNotSatisfyCollectionCriteria  {
                get { return GetValue<String>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
                set { SetValue("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
            }

            [Localizable(true)]
            [Category("Format")]
            [DefaultValueAttribute("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
            public String MessageTemplateCollectionValidationMessageSuffix  {
                get { return GetValue<String>("MessageTemplateCollectionValidationMessageSuffix"); }
                set { SetValue("MessageTemplateCollectionValidationMessageSuffix", value); }
            }

            /// <summary>
            /// Unlike most settings here, Name carries no Category. GetNameCalculator supplies a
            /// computed name through RuleBasePropertiesLogic.Get_Name.
            /// </summary>
            [Localizable(true)]
            public String Name  {
                get { return GetValue<String>("Name"); }
                set { SetValue("Name", value); }
            }

            [Localizable(true)]
            [Category("Format")]
            public String CustomMessageTemplate  {
                get { return GetValue<String>("CustomMessageTemplate"); }
                set { SetValue("CustomMessageTemplate", value); }
            }

            /// <summary>
            /// RefreshProperties.All tells a property grid to reread every displayed property after
            /// TargetType changes. The value is entered as a type name through
            /// StringToTypeConverter.
            /// </summary>
            [Category("Data")]
            [RefreshProperties(RefreshProperties.All)]
            [TypeConverter(typeof(StringToTypeConverter))]
            public Type TargetType  {
                get { return GetValue<Type>("TargetType"); }
                set {
                    // The base logic hook gets the new type before it replaces the stored one.
                    RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
                    SetValue("TargetType", value); }
            }

            /// <summary>
            /// Rule outcomes are reported as Error unless a different ValidationResultType is set.
            /// </summary>
            [Category("Behavior")]
            [DefaultValueAttribute(ValidationResultType.Error)]
            public ValidationResultType ResultType  {
                get { return GetValue<ValidationResultType>("ResultType"); }
                set { SetValue("ResultType", value); }
            }

            /// <summary>
            /// Holds the context identifiers as one string. DefaultValidationContextsConverter
            /// supplies the choices shown in the editor.
            /// </summary>
            [Category("Behavior")]
            [TypeConverter(typeof(DefaultValidationContextsConverter))]
            public String TargetContextIDs  {
                get { return GetValue<String>("TargetContextIDs"); }
                set { SetValue("TargetContextIDs", value); }
            }

            [Category("Behavior")]
            [DefaultValueAttribute(false)]
            public Boolean InvertResult  {
                get { return GetValue<Boolean>("InvertResult"); }
                set { SetValue("InvertResult", value); }
            }

            [Category("Behavior")]
            [DefaultValueAttribute(true)]
            public Boolean SkipNullOrEmptyValues  {
                get { return GetValue<Boolean>("SkipNullOrEmptyValues"); }
                set { SetValue("SkipNullOrEmptyValues", value); }
            }

            [Category("Format")]
            [DefaultValueAttribute("The \"{Id}\" rule was not checked because the target properties are not specified.")]
            [Localizable(true)]
            public String MessageTemplateSkipNullOrEmptyValues  {
                get { return GetValue<String>("MessageTemplateSkipNullOrEmptyValues"); }
                set { SetValue("MessageTemplateSkipNullOrEmptyValues", value); }
            }

            [Category("Format")]
            [Localizable(true)]
            [DefaultValueAttribute("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
            public String MessageTemplateTargetDoesNotSatisfyTargetCriteria  {
                get { return GetValue<String>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
                set { SetValue("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
            }

            /// <summary>
            /// The criteria text is stored as a plain string. The Editor attribute opens
            /// CriteriaModelEditorControl for it in the model editor.
            /// </summary>
            [Category("Behavior")]
            [Editor(typeof(CriteriaModelEditorControl), typeof(System.Drawing.Design.UITypeEditor))]
            public String TargetCriteria  {
                get { return GetValue<String>("TargetCriteria"); }
                set { SetValue("TargetCriteria", value); }
            }
            /// <summary>
            /// Passes the node info and id straight to ModelNode. No settings are set here, so
            /// every property starts from the storage defaults.
            /// </summary>
            public ModelRuleRange(ModelNodeInfo nodeInfo, String nodeId) : base(nodeInfo, nodeId) {
            }


            /// <summary>
            /// A static factory that returns the base type ModelNode, so it can be used wherever a
            /// node constructor taking node info and id is expected.
            /// </summary>
            public static ModelNode ModelRuleRange_CreateNode(ModelNodeInfo nodeInfo, String nodeId) {
                return new ModelRuleRange(nodeInfo, nodeId);
            }
            /// <summary>
            /// Reads the default range message from the root model. The chain casts Root to
            /// IModelApplicationValidation and the ErrorMessageTemplates node to the extender, then
            /// reads RuleRange. Each explicit cast throws InvalidCastException if that node lacks
            /// the interface.
            /// </summary>
            public String GetMessageTemplateMustBeInRangeCalculator()
            {
                return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRange.MessageTemplateMustBeInRange;
            }
            /// <summary>
            /// Takes any ModelNode and returns Object. Passing a node that is not a ModelRuleRange
            /// throws InvalidCastException at the cast.
            /// </summary>
            public static Object GetStaticMessageTemplateMustBeInRangeCalculator(ModelNode node)
            {
                return ((ModelRuleRange)node).GetMessageTemplateMustBeInRangeCalculator();
            }
            
            public String GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator()
            {
                // The RuleRange templates node is cast again to
                // IModelMessageTemplateRuleCollectionProperty, because the collection message
                // lives on that interface.
                return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRange).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
            }
            public static Object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node)
            {
                return ((ModelRuleRange)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
            }
            
            public String GetMessageTemplateCollectionValidationMessageSuffixCalculator()
            {
                // This uses the same collection interface cast as the previous calculator, but
                // reads the suffix template.
                return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRange).MessageTemplateCollectionValidationMessageSuffix;
            }
            public static Object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node)
            {
                return ((ModelRuleRange)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
            }
            
            public String GetNameCalculator()
            {
                // The name is not read from storage here. It is worked out by the shared base rule
                // logic from this node.
                return RuleBasePropertiesLogic.Get_Name(this);
            }
            public static Object GetStaticNameCalculator(ModelNode node)
            {
                return ((ModelRuleRange)node).GetNameCalculator();
            }
            
            public String GetMessageTemplateSkipNullOrEmptyValuesCalculator()
            {
                // The skip message comes through IModelMessageTemplateRuleBase, the base rule
                // template interface, not the collection one.
                return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRange).MessageTemplateSkipNullOrEmptyValues;
            }
            public static Object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node)
            {
                return ((ModelRuleRange)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
            }
            
            public String GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator()
            {
                // This uses the same base interface cast as the skip calculator, but reads the
                // target criteria message.
                return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRange).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
            }
            public static Object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node)
            {
                return ((ModelRuleRange)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
            }
            
            /// <summary>
            /// An explicit interface implementation, so code holding an IRuleBaseProperties reads
            /// and writes the node's own Id, with no separate copy.
            /// </summary>
            string DevExpress.Persistent.Validation.IRuleBaseProperties.Id {
                get { return Id;}
                set { Id = value;}
            }
        }


    }
