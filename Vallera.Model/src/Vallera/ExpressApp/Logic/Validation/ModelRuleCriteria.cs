/*
 * Defines the model node for a criteria validation rule, exposing each rule setting as a typed
 * property stored in the node under a string key through GetValue and SetValue. The TargetType and
 * TargetCollectionPropertyName setters first call a shared logic helper and only then store the
 * value. Each message-template property has a pair of calculator methods that read the matching
 * template from the application's shared validation error-message templates, found by walking up
 * from Root. The static calculator overloads take a plain ModelNode, downcast it to this class and
 * forward to the instance method, so they need a node of this exact type.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Validation;

namespace Vallera.ExpressApp.Logic.Validation {
	/// <summary>
	/// Implements the criteria-rule model interfaces directly, so every interface property listed
	/// in the base list is backed by the node's key-value storage rather than by fields.
	/// </summary>
	public class ModelRuleCriteria : ModelNode, IModelRuleCriteria, IModelRuleBase, IRuleCriteriaProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode {
		/// <summary>
		/// The editor and converter types are named by assembly-qualified strings, so they are
		/// resolved by name at design time and this assembly compiles without referencing the
		/// WinForms editor assembly.
		/// </summary>
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[Category("Data")]
		public string Criteria {
			// The key string is the property's own name; renaming the property without changing
			// the key would keep reading and writing the old entry.
			get { return GetValue<string>("Criteria"); }
			set { SetValue<string>("Criteria", value); }
		}

		[Localizable(true)]
		[Category("Format")]
		[DefaultValue("The \"{TargetObject}\" object must satisfy the following criteria: \"{Criteria}\".")]
		public string MessageTemplateMustSatisfyCriteria {
			get { return GetValue<string>("MessageTemplateMustSatisfyCriteria"); }
			set { SetValue<string>("MessageTemplateMustSatisfyCriteria", value); }
		}

		[Category("Data")]
		public string UsedProperties {
			get { return GetValue<string>("UsedProperties"); }
			set { SetValue<string>("UsedProperties", value); }
		}

		/// <summary>
		/// The string-to-type converter lets a designer show and edit this Type value as text
		/// instead of as a Type object.
		/// </summary>
		[Category("Data")]
		[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		public Type TargetCollectionOwnerType {
			get { return GetValue<Type>("TargetCollectionOwnerType"); }
			set { SetValue<Type>("TargetCollectionOwnerType", value); }
		}

		[Category("Data")]
		public string TargetCollectionPropertyName {
			get { return GetValue<string>("TargetCollectionPropertyName"); }
			// The helper runs before SetValue, so it sees the previous value still stored, and if
			// it throws, the new value is never written.
			set {
				RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
				SetValue<string>("TargetCollectionPropertyName", value);
			}
		}

		[Category("Format")]
		[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
		[Localizable(true)]
		public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
			set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
		}

		[DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
		[Localizable(true)]
		[Category("Format")]
		public string MessageTemplateCollectionValidationMessageSuffix {
			get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
			set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
		}

		[Localizable(true)]
		public string Name {
			get { return GetValue<string>("Name"); }
			set { SetValue<string>("Name", value); }
		}

		[Localizable(true)]
		[Category("Format")]
		public string CustomMessageTemplate {
			get { return GetValue<string>("CustomMessageTemplate"); }
			set { SetValue<string>("CustomMessageTemplate", value); }
		}

		[Category("Data")]
		[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[RefreshProperties(RefreshProperties.All)]
		public Type TargetType {
			get { return GetValue<Type>("TargetType"); }
			set {
				RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
				SetValue<Type>("TargetType", value);
			}
		}

		[Category("Behavior")]
		[DefaultValue(ValidationResultType.Error)]
		public ValidationResultType ResultType {
			get { return GetValue<ValidationResultType>("ResultType"); }
			set { SetValue<ValidationResultType>("ResultType", value); }
		}

		[Category("Behavior")]
		[TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		public string TargetContextIDs {
			get { return GetValue<string>("TargetContextIDs"); }
			set { SetValue<string>("TargetContextIDs", value); }
		}

		[Category("Behavior")]
		[DefaultValue(false)]
		public bool InvertResult {
			get { return GetValue<bool>("InvertResult"); }
			set { SetValue<bool>("InvertResult", value); }
		}

		[Category("Behavior")]
		[DefaultValue(true)]
		public bool SkipNullOrEmptyValues {
			get { return GetValue<bool>("SkipNullOrEmptyValues"); }
			set { SetValue<bool>("SkipNullOrEmptyValues", value); }
		}

		[Localizable(true)]
		[DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
		[Category("Format")]
		public string MessageTemplateSkipNullOrEmptyValues {
			get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
			set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
		}

		[DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
		[Category("Format")]
		[Localizable(true)]
		public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
			set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
		}

		[Category("Behavior")]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string TargetCriteria {
			get { return GetValue<string>("TargetCriteria"); }
			set { SetValue<string>("TargetCriteria", value); }
		}

		/// <summary>
		/// Passes both arguments straight to ModelNode; the class keeps no state of its own, so all
		/// values live in the base node's storage.
		/// </summary>
		public ModelRuleCriteria(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}

		/// <summary>
		/// Factory with the same parameters as the constructor, returned as the ModelNode base type
		/// so it can serve wherever a ModelNode creator with this signature is expected.
		/// </summary>
		public static ModelNode ModelRuleCriteria_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelRuleCriteria(nodeInfo, nodeId);
		}

		/// <summary>
		/// Looked up afresh on every read, with no caching: casts Root to
		/// IModelApplicationValidation and the templates node to the extender interface, so either
		/// cast throws InvalidCastException if the application model lacks the validation
		/// extensions.
		/// </summary>
		IModelValidationdDefaultErrorMessageTemplatesExtender ErrorMessageTemplates {
			get { return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates; }
		}

		/// <summary>
		/// Supplies this rule's template from the shared RuleCriteria templates, so a rule with no
		/// template of its own shows the application-wide text.
		/// </summary>
		public string GetMessageTemplateMustSatisfyCriteriaCalculator() {
			return ErrorMessageTemplates.RuleCriteria.MessageTemplateMustSatisfyCriteria;
		}

		/// <summary>
		/// Downcasts to ModelRuleCriteria before forwarding; any other node type throws
		/// InvalidCastException.
		/// </summary>
		public static object GetStaticMessageTemplateMustSatisfyCriteriaCalculator(ModelNode node) {
			return ((ModelRuleCriteria)node).GetMessageTemplateMustSatisfyCriteriaCalculator();
		}

		public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
			// The shared RuleCriteria node is cast to the collection-property template interface
			// to reach this member; the cast throws if that node does not implement it.
			return ((IModelMessageTemplateRuleCollectionProperty)ErrorMessageTemplates.RuleCriteria).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
		}

		public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
			return ((ModelRuleCriteria)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
		}

		public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
			return ((IModelMessageTemplateRuleCollectionProperty)ErrorMessageTemplates.RuleCriteria).MessageTemplateCollectionValidationMessageSuffix;
		}

		public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
			return ((ModelRuleCriteria)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
		}

		/// <summary>
		/// Hands this node to the shared logic helper, so the name comes from that helper and not
		/// from any stored Name entry.
		/// </summary>
		public string GetNameCalculator() {
			return RuleBasePropertiesLogic.Get_Name(this);
		}

		public static object GetStaticNameCalculator(ModelNode node) {
			return ((ModelRuleCriteria)node).GetNameCalculator();
		}

		public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
			return ((IModelMessageTemplateRuleBase)ErrorMessageTemplates.RuleCriteria).MessageTemplateSkipNullOrEmptyValues;
		}

		public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
			return ((ModelRuleCriteria)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
		}

		public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
			return ((IModelMessageTemplateRuleBase)ErrorMessageTemplates.RuleCriteria).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
		}

		public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
			return ((ModelRuleCriteria)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
		}

		/// <summary>
		/// Explicit interface implementation forwarding to the node's own Id, so getting or setting
		/// Id through IRuleBaseProperties changes the same identifier as ModelNode.Id.
		/// </summary>
		string IRuleBaseProperties.Id {
			get { return Id; }
			set { Id = value; }
		}
	}
}
