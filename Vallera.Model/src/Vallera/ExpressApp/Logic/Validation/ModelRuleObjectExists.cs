/*
 * Defines the model node for an object-exists validation rule. Every setting is a typed property
 * kept in the node's key-value storage through GetValue and SetValue under its own name. The
 * TargetType and TargetCollectionPropertyName setters call a shared logic helper before storing
 * the value. Calculator methods provide values from outside the node. The LooksFor calculator asks
 * the static RuleObjectExistsPropertiesLogic helper, and the message-template calculators read the
 * RuleObjectExists entry of the application-wide error-message templates, reached from Root. The
 * static calculator overloads accept any ModelNode but downcast it to this class, so they work
 * only for ModelRuleObjectExists nodes.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Vallera.ExpressApp.Logic.Validation {
	/// <summary>
	/// Besides the base and collection-property rule interfaces, implements the object-exists and
	/// search-object property interfaces, which add the LooksFor, found-object message and
	/// criteria-evaluation settings.
	/// </summary>
	public class ModelRuleObjectExists : ModelNode, IModelRuleObjectExists, IModelRuleBase, IRuleObjectExistsProperties, IRuleSearchObjectProperties, IRuleCollectionPropertyProperties, IRuleBaseProperties, IModelNode {
		[Category("Data")]
		[Localizable(true)]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string Criteria {
			get { return GetValue<string>("Criteria"); }
			set { SetValue<string>("Criteria", value); }
		}

		[Category("Data")]
		[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		public Type LooksFor {
			get { return GetValue<Type>("LooksFor"); }
			set { SetValue<Type>("LooksFor", value); }
		}

		[Localizable(true)]
		[DefaultValue("The objects that satisfy the \"{Criteria}\" criteria must exist.")]
		[Category("Format")]
		public string MessageTemplateMustExist {
			get { return GetValue<string>("MessageTemplateMustExist"); }
			set { SetValue<string>("MessageTemplateMustExist", value); }
		}

		[DefaultValue(@", ")]
		[Category("Format")]
		[Localizable(true)]
		public string FoundObjectMessagesSeparator {
			get { return GetValue<string>("FoundObjectMessagesSeparator"); }
			set { SetValue<string>("FoundObjectMessagesSeparator", value); }
		}

		[Category("Format")]
		[Localizable(true)]
		[DefaultValue(@"{0}")]
		public string FoundObjectMessageFormat {
			get { return GetValue<string>("FoundObjectMessageFormat"); }
			set { SetValue<string>("FoundObjectMessageFormat", value); }
		}

		[Category("Behavior")]
		[DefaultValue(CriteriaEvaluationBehavior.BeforeTransaction)]
		public CriteriaEvaluationBehavior CriteriaEvaluationBehavior {
			get { return GetValue<CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior"); }
			set { SetValue<CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior", value); }
		}

		/// <summary>
		/// Carries no DefaultValue attribute, unlike the other boolean behavior settings in this
		/// class.
		/// </summary>
		[Category("Behavior")]
		public bool IncludeCurrentObject {
			get { return GetValue<bool>("IncludeCurrentObject"); }
			set { SetValue<bool>("IncludeCurrentObject", value); }
		}

		[DefaultValue("The following objects are found: ")]
		[Category("Format")]
		[Localizable(true)]
		public string MessageTemplateFoundObjects {
			get { return GetValue<string>("MessageTemplateFoundObjects"); }
			set { SetValue<string>("MessageTemplateFoundObjects", value); }
		}

		[Category("Data")]
		[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		public Type TargetCollectionOwnerType {
			get { return GetValue<Type>("TargetCollectionOwnerType"); }
			set { SetValue<Type>("TargetCollectionOwnerType", value); }
		}

		[Category("Data")]
		public string TargetCollectionPropertyName {
			get { return GetValue<string>("TargetCollectionPropertyName"); }
			// The helper runs first, so a throw from it leaves the stored
			// TargetCollectionPropertyName unchanged, and during its call the old value is still
			// readable.
			set {
				RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
				SetValue<string>("TargetCollectionPropertyName", value);
			}
		}

		[Localizable(true)]
		[Category("Format")]
		[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
		public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
			set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
		}

		[Localizable(true)]
		[Category("Format")]
		[DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
		public string MessageTemplateCollectionValidationMessageSuffix {
			get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
			set { SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value); }
		}

		[Localizable(true)]
		public string Name {
			get { return GetValue<string>("Name"); }
			set { SetValue<string>("Name", value); }
		}

		[Category("Format")]
		[Localizable(true)]
		public string CustomMessageTemplate {
			get { return GetValue<string>("CustomMessageTemplate"); }
			set { SetValue<string>("CustomMessageTemplate", value); }
		}

		[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Data")]
		public Type TargetType {
			get { return GetValue<Type>("TargetType"); }
			set {
				RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
				SetValue<Type>("TargetType", value);
			}
		}

		[DefaultValue(ValidationResultType.Error)]
		[Category("Behavior")]
		public ValidationResultType ResultType {
			get { return GetValue<ValidationResultType>("ResultType"); }
			set { SetValue<ValidationResultType>("ResultType", value); }
		}

		[TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Category("Behavior")]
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

		[DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
		[Category("Format")]
		[Localizable(true)]
		public string MessageTemplateSkipNullOrEmptyValues {
			get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
			set { SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value); }
		}

		[Localizable(true)]
		[Category("Format")]
		[DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
		public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
			set { SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
		}

		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[Category("Behavior")]
		public string TargetCriteria {
			get { return GetValue<string>("TargetCriteria"); }
			set { SetValue<string>("TargetCriteria", value); }
		}

		private RuleObjectExistsPropertiesLogic objectExistsLogic = new RuleObjectExistsPropertiesLogic();

		public ModelRuleObjectExists(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}

		/// <summary>
		/// Factory returning the new node as ModelNode, with the constructor's parameters.
		/// </summary>
		public static ModelNode ModelRuleObjectExists_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelRuleObjectExists(nodeInfo, nodeId);
		}

		/// <summary>
		/// Re-evaluated on each access: Root must implement IModelApplicationValidation and its
		/// ErrorMessageTemplates must implement the extender interface, otherwise the casts throw
		/// InvalidCastException.
		/// </summary>
		IModelValidationdDefaultErrorMessageTemplatesExtender ErrorMessageTemplates {
			get { return (IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates; }
		}

		/// <summary>
		/// Delegates to the static logic helper with this node, so the searched type comes from
		/// that helper rather than from the stored LooksFor entry.
		/// </summary>
		public Type GetLooksForCalculator() {
			return RuleObjectExistsPropertiesLogic.Get_LooksFor(this);
		}

		/// <summary>
		/// The node argument must be a ModelRuleObjectExists; the cast throws InvalidCastException
		/// for any other node type.
		/// </summary>
		public static object GetStaticLooksForCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetLooksForCalculator();
		}

		/// <summary>
		/// Takes the template from the shared RuleObjectExists defaults, so every object-exists
		/// rule without its own text shows the same application-wide message.
		/// </summary>
		public string GetMessageTemplateMustExistCalculator() {
			return ErrorMessageTemplates.RuleObjectExists.MessageTemplateMustExist;
		}

		public static object GetStaticMessageTemplateMustExistCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetMessageTemplateMustExistCalculator();
		}

		public string GetMessageTemplateFoundObjectsCalculator() {
			// Reaches the found-objects text by casting the shared RuleObjectExists node to the
			// search-object template interface; this throws if that node does not implement it.
			return ((IModelMessageTemplateRuleSearchObject)ErrorMessageTemplates.RuleObjectExists).MessageTemplateFoundObjects;
		}

		public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetMessageTemplateFoundObjectsCalculator();
		}

		public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
			// Same pattern for collection rules: the shared node is viewed through the
			// collection-property template interface to read this template.
			return ((IModelMessageTemplateRuleCollectionProperty)ErrorMessageTemplates.RuleObjectExists).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
		}

		public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
		}

		public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
			return ((IModelMessageTemplateRuleCollectionProperty)ErrorMessageTemplates.RuleObjectExists).MessageTemplateCollectionValidationMessageSuffix;
		}

		public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
		}

		/// <summary>
		/// Uses the same shared RuleBasePropertiesLogic.Get_Name helper as the other rule nodes,
		/// passing this node.
		/// </summary>
		public string GetNameCalculator() {
			return RuleBasePropertiesLogic.Get_Name(this);
		}

		public static object GetStaticNameCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetNameCalculator();
		}

		public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
			// Reads from the base-rule template interface of the shared RuleObjectExists node.
			return ((IModelMessageTemplateRuleBase)ErrorMessageTemplates.RuleObjectExists).MessageTemplateSkipNullOrEmptyValues;
		}

		public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
		}

		public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
			return ((IModelMessageTemplateRuleBase)ErrorMessageTemplates.RuleObjectExists).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
		}

		public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
			return ((ModelRuleObjectExists)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
		}

		/// <summary>
		/// Explicitly implements the interface Id by forwarding to the node's own Id, so both names
		/// read and write one identifier.
		/// </summary>
		string IRuleBaseProperties.Id {
			get { return Id; }
			set { Id = value; }
		}
	}
}
