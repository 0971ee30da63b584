/*
 * Model node for a rule requiring a combination of properties to be unique, optionally among the
 * elements of a collection owned by another type. Every property reads and writes the node's value
 * store under a key equal to its own name. The TargetType and TargetCollectionPropertyName setters
 * first pass the new value to a shared logic helper. Paired calculator methods fetch default
 * message templates from the application's Validation.ErrorMessageTemplates node, and each
 * instance method has a static twin that takes a base ModelNode. The explicit Id member lets the
 * node serve as IRuleBaseProperties.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Validation;
using DevExpress.Utils;

	/// <summary>
	/// Joins the general rule model contract with the uniqueness rule's property set, so the class
	/// below must expose both; the attribute names the generator used for its child nodes.
	/// </summary>
	[ToolboxTabName(XafAssemblyInfo.TabSystem)]
	[ToolboxItem(true)]
	[ModelNodesGenerator(typeof(ModelRuleCombinationOfPropertiesIsUniqueNodesGenerator))]
    public interface IModelRuleCombinationOfPropertiesIsUnique : IModelRuleBase, IRuleCombinationOfPropertiesIsUniqueProperties {
    }
	public class ModelRuleCombinationOfPropertiesIsUnique
		: ModelNode, IModelRuleCombinationOfPropertiesIsUnique {
		public ModelRuleCombinationOfPropertiesIsUnique(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		[Category("Data")]
		public string TargetProperties {
			get { return GetValue<string>("TargetProperties"); }
			set { SetValue("TargetProperties", value); }
		}
        /// <summary>
        /// Main failure text, whose default embeds {FormattedTargetProperties};
        /// GetMessageTemplateCombinationOfPropertiesMustBeUniqueCalculator reads the
        /// application-wide default for the same template.
        /// </summary>
        [Category("Format")]
        [DefaultValueAttribute("Combination of the following properties must be unique: {FormattedTargetProperties}.")]
        [Localizable(true)]
        public string MessageTemplateCombinationOfPropertiesMustBeUnique {
            get { return GetValue<string>("MessageTemplateCombinationOfPropertiesMustBeUnique"); }
            set { SetValue("MessageTemplateCombinationOfPropertiesMustBeUnique", value); }
        }
        /// <summary>
        /// Separator and per-object format for found objects: the separator defaults to a comma
        /// followed by a space, and the format default "{0}" is a single composite-format slot.
        /// </summary>
        [Category("Format")]
        [DefaultValueAttribute(", ")]
        [Localizable(true)]
        public string FoundObjectMessagesSeparator {
            get { return GetValue<string>("FoundObjectMessagesSeparator"); }
            set { SetValue("FoundObjectMessagesSeparator", value); }
        }
        [Category("Format")]
        [DefaultValueAttribute("{0}")]
        [Localizable(true)]
        public string FoundObjectMessageFormat {
            get { return GetValue<string>("FoundObjectMessageFormat"); }
            set { SetValue("FoundObjectMessageFormat", value); }
        }
		[Category("Behavior")]
        [DefaultValueAttribute(CriteriaEvaluationBehavior.BeforeTransaction)]
        public CriteriaEvaluationBehavior CriteriaEvaluationBehavior {
            get { return GetValue<CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior"); }
            set { SetValue("CriteriaEvaluationBehavior", value); }
        }
        [Category("Behavior")]
        public bool IncludeCurrentObject {
            get { return GetValue<bool>("IncludeCurrentObject"); }
            set {SetValue("IncludeCurrentObject", value); }
        }
        /// <summary>
        /// Its application-wide counterpart is read by GetMessageTemplateFoundObjectsCalculator
        /// through the search-object template interface.
        /// </summary>
        [Category("Format")]
        [DefaultValueAttribute("The following objects are found: ")]
        [Localizable(true)]
        public string MessageTemplateFoundObjects {
            get { return GetValue<string>("MessageTemplateFoundObjects"); }
            set { SetValue("MessageTemplateFoundObjects", value); }
        }
        /// <summary>
        /// The converter is named by an assembly-qualified string, so it is resolved by name at run
        /// time rather than referenced at compile time.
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
            set {
                // Runs the shared collection-property logic with the incoming value before it is
                // stored, so any check or side effect there still sees the old value in the node.
                RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
                SetValue("TargetCollectionPropertyName", value);
            }
        }
        /// <summary>
        /// Both collection templates name the owner type and the collection property through
        /// placeholders matching the two properties above.
        /// </summary>
        [Category("Format")]
        [DefaultValueAttribute("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
        [Localizable(true)]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
            get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
            set { SetValue("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
        }
        [Category("Format")]
        [DefaultValueAttribute("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        [Localizable(true)]
        public string MessageTemplateCollectionValidationMessageSuffix {
            get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
            set { SetValue("MessageTemplateCollectionValidationMessageSuffix", value); }
        }
		/// <summary>
		/// Name and the members down to TargetCriteria implement the general rule contract;
		/// GetNameCalculator derives a name through the shared rule logic.
		/// </summary>
		[Localizable(true)]
		public string Name {
			get {
				return GetValue<string>("Name");
			}
			set {
				SetValue<string>("Name", value);
			}
		}
		[Localizable(true)]
		[Category("Format")]
		public string CustomMessageTemplate {
			get {
				return GetValue<string>("CustomMessageTemplate");
			}
			set {
				SetValue<string>("CustomMessageTemplate", value);
			}
		}
		/// <summary>
		/// RefreshProperties.All tells a property grid to re-read every property after this one
		/// changes, so the values shown for the other properties are refreshed too.
		/// </summary>
		[TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[RefreshProperties(RefreshProperties.All)]
		[Category("Data")]
		public Type TargetType {
			get {
				return GetValue<Type>("TargetType");
			}
			set {
				// The shared rule logic sees the new type before it is stored, in the same order
				// as the TargetCollectionPropertyName setter.
				RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
				SetValue<Type>("TargetType", value);
			}
		}
		[DefaultValue(ValidationResultType.Error)]
		[Category("Behavior")]
		public ValidationResultType ResultType {
			get {
				return GetValue<ValidationResultType>("ResultType");
			}
			set {
				SetValue<ValidationResultType>("ResultType", value);
			}
		}
		[Category("Behavior")]
		[TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		public string TargetContextIDs {
			get {
				return GetValue<string>("TargetContextIDs");
			}
			set {
				SetValue<string>("TargetContextIDs", value);
			}
		}
		[DefaultValue(false)]
		[Category("Behavior")]
		public bool InvertResult {
			get {
				return GetValue<bool>("InvertResult");
			}
			set {
				SetValue<bool>("InvertResult", value);
			}
		}
		[DefaultValue(true)]
		[Category("Behavior")]
		public bool SkipNullOrEmptyValues {
			get {
				return GetValue<bool>("SkipNullOrEmptyValues");
			}
			set {
				SetValue<bool>("SkipNullOrEmptyValues", value);
			}
		}
		/// <summary>
		/// Uses the same keys and default texts as ModelMessageTemplateRuleBase, so this rule's own
		/// values and the shared templates are stored under matching names, each in its own node.
		/// </summary>
		[Category("Format")]
		[Localizable(true)]
		[DefaultValueAttribute("The \"{Id}\" rule was not checked because the target properties are not specified.")]
		public string MessageTemplateSkipNullOrEmptyValues {
			get {
				return GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
			}
			set {
				SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
			}
		}
		[Category("Format")]
		[Localizable(true)]
		[DefaultValueAttribute("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
		public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
			get {
				return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
			}
			set {
				SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
			}
		}
		/// <summary>
		/// Criteria are kept as a string; the Editor attribute names the model editor's criteria
		/// control as its UI editor, given by assembly-qualified string like the converters.
		/// </summary>
		[Category("Behavior")]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public string TargetCriteria {
			get {
				return GetValue<string>("TargetCriteria");
			}
			set {
				SetValue<string>("TargetCriteria", value);
			}
		}
		/// <summary>
		/// Factory with the node-info-and-id signature shared by every model node class in these
		/// files.
		/// </summary>
		public static ModelNode ModelRuleCombinationOfPropertiesIsUnique_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelRuleCombinationOfPropertiesIsUnique(nodeInfo, nodeId);
		}
		/// <summary>
		/// Walks from the model root to the application-wide error message templates and returns
		/// this rule type's default uniqueness text. Root must implement
		/// IModelApplicationValidation and its ErrorMessageTemplates node must implement the
		/// extender interface; otherwise the casts throw InvalidCastException.
		/// </summary>
		public string GetMessageTemplateCombinationOfPropertiesMustBeUniqueCalculator() {
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCombinationOfPropertiesIsUnique.MessageTemplateCombinationOfPropertiesMustBeUnique;
		}
		/// <summary>
		/// Static twin taking the base ModelNode type; passing a node of another class throws
		/// InvalidCastException at the cast. The other static calculators follow the same pattern.
		/// </summary>
		public static object GetStaticMessageTemplateCombinationOfPropertiesMustBeUniqueCalculator(ModelNode node) {
			return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateCombinationOfPropertiesMustBeUniqueCalculator();
		}
		public string GetMessageTemplateFoundObjectsCalculator() {
			// Follows the same path as above, but casts the template node to
			// IModelMessageTemplateRuleSearchObject to reach its found-objects text; that cast
			// needs the template node to implement the interface.
			return ((IModelMessageTemplateRuleSearchObject)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCombinationOfPropertiesIsUnique).MessageTemplateFoundObjects;
		}
		public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
			return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateFoundObjectsCalculator();
		}
		/// <summary>
		/// Both collection templates come from the same template node viewed as
		/// IModelMessageTemplateRuleCollectionProperty.
		/// </summary>
		public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
			return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCombinationOfPropertiesIsUnique).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
		}
		public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
			return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
		}
		public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
			return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCombinationOfPropertiesIsUnique).MessageTemplateCollectionValidationMessageSuffix;
		}
		public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
			return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
		}
		/// <summary>
		/// Unlike the template calculators, this derives the name from this node through the shared
		/// rule logic rather than reading it from the templates node.
		/// </summary>
		public string GetNameCalculator() {
			return RuleBasePropertiesLogic.Get_Name(this);
		}
		public static object GetStaticNameCalculator(ModelNode node) {
			return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetNameCalculator();
		}
		/// <summary>
		/// This and the next instance calculator read the skip-related templates through the
		/// IModelMessageTemplateRuleBase view of the same template node, the interface declared in
		/// ModelMessageTemplateRuleBase.cs.
		/// </summary>
		public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
			return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCombinationOfPropertiesIsUnique).MessageTemplateSkipNullOrEmptyValues;
		}
		public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
			return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
		}
		public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
			return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleCombinationOfPropertiesIsUnique).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
		}
		public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
			return ((ModelRuleCombinationOfPropertiesIsUnique)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
		}
		#region IRuleCombinationOfPropertiesIsUniqueProperties
		/// <summary>
		/// Explicit implementation routing IRuleBaseProperties.Id to the node's own Id, so getting
		/// or setting it through that interface reads and changes the node identifier.
		/// </summary>
		string IRuleBaseProperties.Id {
			get { return Id; }
			set { Id = value; }
		}
		#endregion
	}
