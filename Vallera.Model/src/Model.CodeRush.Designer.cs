#pragma warning disable 1591

using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Validation;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;


// DevExpress.ExpressApp.Validation.IModelRuleUniqueValue
public class ModelRuleUniqueValue : ModelNode, 
        IModelRuleUniqueValue, 
        DevExpress.ExpressApp.Validation.IModelRuleBase, 
        IRuleUniqueValueProperties, 
        IRuleSearchObjectProperties, 
        IRulePropertyValueProperties, 
        IRuleCollectionPropertyProperties, 
        IRuleBaseProperties, 
        IModelNode {

    [DefaultValue("")]
    [Localizable(true)]
    [Category("Format")]
    public string FoundObjectMessageFormat {
        get {
            return ((string)(this.GetValue<string>("FoundObjectMessageFormat")));
        }
        set {
            this.SetValue<string>("FoundObjectMessageFormat", value);
        }
    }

    [DefaultValue("There is an object with the same value specified for \"{TargetPropertyName}\". \"{TargetPropertyName}\" values must be unique.")]
    [Category("Format")]
    [Localizable(true)]
    public string MessageTemplateMustBeUnique {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateMustBeUnique")));
        }
        set {
            this.SetValue<string>("MessageTemplateMustBeUnique", value);
        }
    }

    [Localizable(true)]
    [DefaultValue(", ")]
    [Category("Format")]
    public string FoundObjectMessagesSeparator {
        get {
            return ((string)(this.GetValue<string>("FoundObjectMessagesSeparator")));
        }
        set {
            this.SetValue<string>("FoundObjectMessagesSeparator", value);
        }
    }

    [DefaultValue(DevExpress.Persistent.Validation.CriteriaEvaluationBehavior.InTransaction)]
    [Category("Behavior")]
    public DevExpress.Persistent.Validation.CriteriaEvaluationBehavior CriteriaEvaluationBehavior {
        get {
            return ((DevExpress.Persistent.Validation.CriteriaEvaluationBehavior)(this.GetValue<DevExpress.Persistent.Validation.CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior")));
        }
        set {
            this.SetValue<DevExpress.Persistent.Validation.CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior", value);
        }
    }

    [Category("Behavior")]
    public bool IncludeCurrentObject {
        get {
            return ((bool)(this.GetValue<bool>("IncludeCurrentObject")));
        }
        set {
            this.SetValue<bool>("IncludeCurrentObject", value);
        }
    }

    [DefaultValue("The following objects are found: ")]
    [Category("Format")]
    [Localizable(true)]
    public string MessageTemplateFoundObjects {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateFoundObjects")));
        }
        set {
            this.SetValue<string>("MessageTemplateFoundObjects", value);
        }
    }

    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Data")]
    public System.Type TargetCollectionOwnerType {
        get {
            return ((System.Type)(this.GetValue<System.Type>("TargetCollectionOwnerType")));
        }
        set {
            this.SetValue<System.Type>("TargetCollectionOwnerType", value);
        }
    }

    [Category("Data")]
    public string TargetCollectionPropertyName {
        get {
            return ((string)(this.GetValue<string>("TargetCollectionPropertyName")));
        }
        set {
            DevExpress.ExpressApp.Validation.RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
            this.SetValue<string>("TargetCollectionPropertyName", value);
        }
    }

    [Localizable(true)]
    [Category("Format")]
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria")));
        }
        set {
            this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value);
        }
    }

    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    [Localizable(true)]
    [Category("Format")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix")));
        }
        set {
            this.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value);
        }
    }

    [Localizable(true)]
    public string Name {
        get {
            return ((string)(this.GetValue<string>("Name")));
        }
        set {
            this.SetValue<string>("Name", value);
        }
    }

    [Localizable(true)]
    [Category("Format")]
    public string CustomMessageTemplate {
        get {
            return ((string)(this.GetValue<string>("CustomMessageTemplate")));
        }
        set {
            this.SetValue<string>("CustomMessageTemplate", value);
        }
    }

    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [RefreshProperties(RefreshProperties.All)]
    [Category("Data")]
    public System.Type TargetType {
        get {
            return ((System.Type)(this.GetValue<System.Type>("TargetType")));
        }
        set {
            DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
            this.SetValue<System.Type>("TargetType", value);
        }
    }

    [DefaultValue(ValidationResultType.Error)]
    [Category("Behavior")]
    public ValidationResultType ResultType {
        get {
            return ((DevExpress.Persistent.Validation.ValidationResultType)(this.GetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType")));
        }
        set {
            this.SetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType", value);
        }
    }

    [TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Behavior")]
    public string TargetContextIDs {
        get {
            return ((string)(this.GetValue<string>("TargetContextIDs")));
        }
        set {
            this.SetValue<string>("TargetContextIDs", value);
        }
    }

    [Category("Behavior")]
    [DefaultValue(false)]
    public bool InvertResult {
        get {
            return ((bool)(this.GetValue<bool>("InvertResult")));
        }
        set {
            this.SetValue<bool>("InvertResult", value);
        }
    }

    [Category("Behavior")]
    [DefaultValue(true)]
    public bool SkipNullOrEmptyValues {
        get {
            return ((bool)(this.GetValue<bool>("SkipNullOrEmptyValues")));
        }
        set {
            this.SetValue<bool>("SkipNullOrEmptyValues", value);
        }
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateSkipNullOrEmptyValues")));
        }
        set {
            this.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
        }
    }

    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s target criteria.")]
    [Localizable(true)]
    [Category("Format")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria")));
        }
        set {
            this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
        }
    }

    [Category("Behavior")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string TargetCriteria {
        get {
            return ((string)(this.GetValue<string>("TargetCriteria")));
        }
        set {
            this.SetValue<string>("TargetCriteria", value);
        }
    }

    [Category("Data")]
    public string TargetPropertyName {
        get {
            return ((string)(this.GetValue<string>("TargetPropertyName")));
        }
        set {
            DevExpress.ExpressApp.Validation.RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
            this.SetValue<string>("TargetPropertyName", value);
        }
    }

    public ModelRuleUniqueValue(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelRuleUniqueValue_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRuleUniqueValue(nodeInfo, nodeId);
    }

    public string GetMessageTemplateMustBeUniqueCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleUniqueValue.MessageTemplateMustBeUnique;
    }

    public static object GetStaticMessageTemplateMustBeUniqueCalculator(ModelNode node) {
        return ((ModelRuleUniqueValue)(node)).GetMessageTemplateMustBeUniqueCalculator();
    }

    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelMessageTemplateRuleSearchObject)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleUniqueValue)).MessageTemplateFoundObjects;
    }

    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelRuleUniqueValue)(node)).GetMessageTemplateFoundObjectsCalculator();
    }

    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelMessageTemplateRuleCollectionProperty)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleUniqueValue)).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelRuleUniqueValue)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }

    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelMessageTemplateRuleCollectionProperty)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleUniqueValue)).MessageTemplateCollectionValidationMessageSuffix;
    }

    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelRuleUniqueValue)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }

    public string GetNameCalculator() {
        return DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.Get_Name(this);
    }

    public static object GetStaticNameCalculator(ModelNode node) {
        return ((ModelRuleUniqueValue)(node)).GetNameCalculator();
    }

    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelMessageTemplateRuleBase)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleUniqueValue)).MessageTemplateSkipNullOrEmptyValues;
    }

    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelRuleUniqueValue)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }

    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return ((IModelMessageTemplateRuleBase)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleUniqueValue)).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelRuleUniqueValue)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }

    string IRuleBaseProperties.Id {
        get {
            return base.Id;
        }
        set {
            base.Id = value;
        }
    }
}

// DevExpress.ExpressApp.Validation.IModelRuleIsReferenced
public class ModelRuleIsReferenced : ModelNode, 
        IModelRuleIsReferenced, 
        DevExpress.ExpressApp.Validation.IModelRuleBase, 
        IRuleIsReferencedProperties, 
        IRuleSearchObjectProperties, 
        IRuleCollectionPropertyProperties, 
        IRuleBaseProperties, 
        IModelNode {

    [Category("Data")]
    public string ReferencePropertyName {
        get {
            return ((string)(this.GetValue<string>("ReferencePropertyName")));
        }
        set {
            this.SetValue<string>("ReferencePropertyName", value);
        }
    }

    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Data")]
    public System.Type LooksFor {
        get {
            return ((System.Type)(this.GetValue<System.Type>("LooksFor")));
        }
        set {
            this.SetValue<System.Type>("LooksFor", value);
        }
    }

    [Localizable(true)]
    [Category("Format")]
    [DefaultValue("The \"{TargetObject}\" object must be referenced.")]
    public string MessageTemplateMustBeReferenced {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateMustBeReferenced")));
        }
        set {
            this.SetValue<string>("MessageTemplateMustBeReferenced", value);
        }
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue(", ")]
    public string FoundObjectMessagesSeparator {
        get {
            return ((string)(this.GetValue<string>("FoundObjectMessagesSeparator")));
        }
        set {
            this.SetValue<string>("FoundObjectMessagesSeparator", value);
        }
    }

    [Localizable(true)]
    [DefaultValue("{0}")]
    [Category("Format")]
    public string FoundObjectMessageFormat {
        get {
            return ((string)(this.GetValue<string>("FoundObjectMessageFormat")));
        }
        set {
            this.SetValue<string>("FoundObjectMessageFormat", value);
        }
    }

    [Category("Behavior")]
    [DefaultValue(DevExpress.Persistent.Validation.CriteriaEvaluationBehavior.InTransaction)]
    public DevExpress.Persistent.Validation.CriteriaEvaluationBehavior CriteriaEvaluationBehavior {
        get {
            return ((DevExpress.Persistent.Validation.CriteriaEvaluationBehavior)(this.GetValue<DevExpress.Persistent.Validation.CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior")));
        }
        set {
            this.SetValue<DevExpress.Persistent.Validation.CriteriaEvaluationBehavior>("CriteriaEvaluationBehavior", value);
        }
    }

    [Category("Behavior")]
    public bool IncludeCurrentObject {
        get {
            return ((bool)(this.GetValue<bool>("IncludeCurrentObject")));
        }
        set {
            this.SetValue<bool>("IncludeCurrentObject", value);
        }
    }

    [DefaultValue("The following objects are found: ")]
    [Category("Format")]
    [Localizable(true)]
    public string MessageTemplateFoundObjects {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateFoundObjects")));
        }
        set {
            this.SetValue<string>("MessageTemplateFoundObjects", value);
        }
    }

    [Category("Data")]
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    public System.Type TargetCollectionOwnerType {
        get {
            return ((System.Type)(this.GetValue<System.Type>("TargetCollectionOwnerType")));
        }
        set {
            this.SetValue<System.Type>("TargetCollectionOwnerType", value);
        }
    }

    [Category("Data")]
    public string TargetCollectionPropertyName {
        get {
            return ((string)(this.GetValue<string>("TargetCollectionPropertyName")));
        }
        set {
            DevExpress.ExpressApp.Validation.RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
            this.SetValue<string>("TargetCollectionPropertyName", value);
        }
    }

    [Category("Format")]
    [DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
    [Localizable(true)]
    public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria")));
        }
        set {
            this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value);
        }
    }

    [Localizable(true)]
    [Category("Format")]
    [DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
    public string MessageTemplateCollectionValidationMessageSuffix {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix")));
        }
        set {
            this.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value);
        }
    }

    [Localizable(true)]
    public string Name {
        get {
            return ((string)(this.GetValue<string>("Name")));
        }
        set {
            this.SetValue<string>("Name", value);
        }
    }

    [Localizable(true)]
    [Category("Format")]
    public string CustomMessageTemplate {
        get {
            return ((string)(this.GetValue<string>("CustomMessageTemplate")));
        }
        set {
            this.SetValue<string>("CustomMessageTemplate", value);
        }
    }

    [Category("Data")]
    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [RefreshProperties(RefreshProperties.All)]
    public System.Type TargetType {
        get {
            return ((System.Type)(this.GetValue<System.Type>("TargetType")));
        }
        set {
            DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
            this.SetValue<System.Type>("TargetType", value);
        }
    }

    [DefaultValue(ValidationResultType.Error)]
    [Category("Behavior")]
    public ValidationResultType ResultType {
        get {
            return ((DevExpress.Persistent.Validation.ValidationResultType)(this.GetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType")));
        }
        set {
            this.SetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType", value);
        }
    }

    [TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Behavior")]
    public string TargetContextIDs {
        get {
            return ((string)(this.GetValue<string>("TargetContextIDs")));
        }
        set {
            this.SetValue<string>("TargetContextIDs", value);
        }
    }

    [Category("Behavior")]
    [DefaultValue(false)]
    public bool InvertResult {
        get {
            return ((bool)(this.GetValue<bool>("InvertResult")));
        }
        set {
            this.SetValue<bool>("InvertResult", value);
        }
    }

    [DefaultValue(true)]
    [Category("Behavior")]
    public bool SkipNullOrEmptyValues {
        get {
            return ((bool)(this.GetValue<bool>("SkipNullOrEmptyValues")));
        }
        set {
            this.SetValue<bool>("SkipNullOrEmptyValues", value);
        }
    }

    [Category("Format")]
    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
    public string MessageTemplateSkipNullOrEmptyValues {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateSkipNullOrEmptyValues")));
        }
        set {
            this.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
        }
    }

    [Localizable(true)]
    [DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule\'s target criteria.")]
    [Category("Format")]
    public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
        get {
            return ((string)(this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria")));
        }
        set {
            this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
        }
    }

    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Behavior")]
    public string TargetCriteria {
        get {
            return ((string)(this.GetValue<string>("TargetCriteria")));
        }
        set {
            this.SetValue<string>("TargetCriteria", value);
        }
    }

    public ModelRuleIsReferenced(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static ModelNode ModelRuleIsReferenced_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelRuleIsReferenced(nodeInfo, nodeId);
    }

    public string GetMessageTemplateMustBeReferencedCalculator() {
        return ((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleIsReferenced.MessageTemplateMustBeReferenced;
    }

    public static object GetStaticMessageTemplateMustBeReferencedCalculator(ModelNode node) {
        return ((ModelRuleIsReferenced)(node)).GetMessageTemplateMustBeReferencedCalculator();
    }

    public string GetMessageTemplateFoundObjectsCalculator() {
        return ((IModelMessageTemplateRuleSearchObject)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleIsReferenced)).MessageTemplateFoundObjects;
    }

    public static object GetStaticMessageTemplateFoundObjectsCalculator(ModelNode node) {
        return ((ModelRuleIsReferenced)(node)).GetMessageTemplateFoundObjectsCalculator();
    }

    public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator() {
        return ((IModelMessageTemplateRuleCollectionProperty)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleIsReferenced)).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator(ModelNode node) {
        return ((ModelRuleIsReferenced)(node)).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
    }

    public string GetMessageTemplateCollectionValidationMessageSuffixCalculator() {
        return ((IModelMessageTemplateRuleCollectionProperty)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleIsReferenced)).MessageTemplateCollectionValidationMessageSuffix;
    }

    public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator(ModelNode node) {
        return ((ModelRuleIsReferenced)(node)).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
    }

    public string GetNameCalculator() {
        return DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.Get_Name(this);
    }

    public static object GetStaticNameCalculator(ModelNode node) {
        return ((ModelRuleIsReferenced)(node)).GetNameCalculator();
    }

    public string GetMessageTemplateSkipNullOrEmptyValuesCalculator() {
        return ((IModelMessageTemplateRuleBase)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleIsReferenced)).MessageTemplateSkipNullOrEmptyValues;
    }

    public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator(ModelNode node) {
        return ((ModelRuleIsReferenced)(node)).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
    }

    public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator() {
        return ((IModelMessageTemplateRuleBase)(((IModelValidationdDefaultErrorMessageTemplatesExtender)(((DevExpress.ExpressApp.Validation.IModelApplicationValidation)(this.Root)).Validation.ErrorMessageTemplates)).RuleIsReferenced)).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
    }

    public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator(ModelNode node) {
        return ((ModelRuleIsReferenced)(node)).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
    }

    string IRuleBaseProperties.Id {
        get {
            return base.Id;
        }
        set {
            base.Id = value;
        }
    }
}
