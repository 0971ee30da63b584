/*
 * Holds the two default message templates a validation rule reports when it is skipped: one for
 * empty target properties and one for a target object outside the rule's target criteria. The
 * interface marks the node read-only and names a generator for its children. The class stores each
 * template in the node under a string key equal to the property name, and its static factory
 * builds it from node info and an id. Both default texts carry an {Id} placeholder.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Utils;
	[ToolboxTabName(XafAssemblyInfo.TabSystem)]
	[ToolboxItem(false)]
	[ModelReadOnly(true)]
	[ModelNodesGenerator(typeof(ModelMessageTemplateRuleBaseChildrenGenerator))]
	public partial interface IModelMessageTemplateRuleBase : IModelNode {
		#region DevExpress.Persistent.Validation.RuleBase
		#region DevExpress.Persistent.Validation.IRuleBaseProperties
		#endregion
		#endregion
	}
	public class ModelMessageTemplateRuleBase : ModelNode, IModelMessageTemplateRuleBase {
		public ModelMessageTemplateRuleBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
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
		public static ModelNode ModelMessageTemplateRuleBase_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleBase(nodeInfo, nodeId);
		}
	}
