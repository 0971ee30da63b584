/*
 * Defines an application-model node that holds the message templates a collection-property
 * validation rule uses when it reports a result or skips a check. The interface carries only
 * attributes: it is read-only in the model, kept out of the toolbox, and its children come from a
 * nodes generator. The class stores each template through GetValue and SetValue, under a key equal
 * to the property name. Two templates also have instance calculators that read the same-named
 * value from the RuleBase templates node, plus static wrappers that cast a node and call them.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Utils;
	/// <summary>
	/// Adds the collection-specific templates to the rule-base ones.
	/// </summary>
	[ToolboxTabName(XafAssemblyInfo.TabSystem)]
	[ToolboxItem(false)]
	[ModelReadOnly(true)]
	[ModelNodesGenerator(typeof(ModelMessageTemplateRuleCollectionPropertyChildrenGenerator))]
	public partial interface IModelMessageTemplateRuleCollectionProperty : IModelMessageTemplateRuleBase {
		#region DevExpress.Persistent.Validation.RuleCollectionProperty
		#region DevExpress.Persistent.Validation.IRuleCollectionPropertyProperties
		#endregion
		#endregion
	}
	/// <summary>
	/// Defines its own defaults for the two collection templates. The two base templates are
	/// repeated here so they can fall back to the shared RuleBase node through the calculators
	/// below.
	/// </summary>
	public class ModelMessageTemplateRuleCollectionProperty : ModelNode, IModelMessageTemplateRuleCollectionProperty {
		public ModelMessageTemplateRuleCollectionProperty(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		/// <summary>
		/// The braced names such as {Id} are placeholders inside the template text, and the
		/// DefaultValue string is the attribute-declared default.
		/// </summary>
		[Category("Format")]
		[Localizable(true)]
		[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
		public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
			// The getter and setter keys must match each other, or a value that is set would never
			// be read back.
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
			set { SetValue("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
		}
		[Category("Format")]
		[Localizable(true)]
		[DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
		public string MessageTemplateCollectionValidationMessageSuffix {
			// This template and the one above have no calculator in this class.
			get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
			set { SetValue("MessageTemplateCollectionValidationMessageSuffix", value); }
		}
		[Category("Format")]
		[Localizable(true)]
		[DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
		public string MessageTemplateSkipNullOrEmptyValues {
			get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
			set { SetValue("MessageTemplateSkipNullOrEmptyValues", value); }
		}
		[Category("Format")]
		[Localizable(true)]
		[DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
		public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
			set { SetValue("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
		}
		/// <summary>
		/// Returns a new node on every call and caches nothing.
		/// </summary>
		public static ModelNode ModelMessageTemplateRuleCollectionProperty_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleCollectionProperty(nodeInfo, nodeId);
		}
		/// <summary>
		/// Falls back to the application-wide RuleBase node, so an edit made there also reaches
		/// this group.
		/// </summary>
		public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
			// Each cast throws InvalidCastException unless the model root implements
			// IModelApplicationValidation and its ErrorMessageTemplates node implements the
			// extender interface.
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateSkipNullOrEmptyValues;
		}
		public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
			// Throws InvalidCastException if the node is of another type, and returns the string
			// boxed as object.
			return ((ModelMessageTemplateRuleCollectionProperty)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
		}
		/// <summary>
		/// Follows the same RuleBase fallback as the skip-null template above.
		/// </summary>
		public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
			// Uses the same cast chain as the skip-null calculator; only the RuleBase property
			// that is read differs.
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleBase.MessageTemplateTargetDoesNotSatisfyTargetCriteria;
		}
		public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
			return ((ModelMessageTemplateRuleCollectionProperty)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
		}
	}
