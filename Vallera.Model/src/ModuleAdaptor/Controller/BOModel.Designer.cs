namespace ModuleAdaptor.Controller {
    
    
    public partial class ModelRuleRequiredField {

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Behavior")]
        public bool SkipNullOrEmptyValues {
            get {
                return this.GetValue<bool>("SkipNullOrEmptyValues");
            }
            set {
                this.SetValue<bool>("SkipNullOrEmptyValues", value);
            }
        }

        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.DefaultValue("\"{TargetPropertyName}\" must not be empty.")]
        [System.ComponentModel.Category("Format")]
        public string MessageTemplateMustNotBeEmpty {
            get {
                return this.GetValue<string>("MessageTemplateMustNotBeEmpty");
            }
            set {
                this.SetValue<string>("MessageTemplateMustNotBeEmpty", value);
            }
        }

        [System.ComponentModel.Category("Data")]
        public string TargetPropertyName {
            get {
                return this.GetValue<string>("TargetPropertyName");
            }
            set {
                DevExpress.ExpressApp.Validation.RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
                this.SetValue<string>("TargetPropertyName", value);
            }
        }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public System.Type TargetCollectionOwnerType {
            get {
                return this.GetValue<System.Type>("TargetCollectionOwnerType");
            }
            set {
                this.SetValue<System.Type>("TargetCollectionOwnerType", value);
            }
        }

        [System.ComponentModel.Category("Data")]
        public string TargetCollectionPropertyName {
            get {
                return this.GetValue<string>("TargetCollectionPropertyName");
            }
            set {
                DevExpress.ExpressApp.Validation.RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
                this.SetValue<string>("TargetCollectionPropertyName", value);
            }
        }

        [System.ComponentModel.Category("Format")]
        [System.ComponentModel.DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
        [System.ComponentModel.Localizable(true)]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
            get {
                return this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
            }
            set {
                this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value);
            }
        }

        [System.ComponentModel.DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("Format")]
        public string MessageTemplateCollectionValidationMessageSuffix {
            get {
                return this.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
            }
            set {
                this.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value);
            }
        }

        [System.ComponentModel.Localizable(true)]
        public string Name {
            get {
                return this.GetValue<string>("Name");
            }
            set {
                this.SetValue<string>("Name", value);
            }
        }

        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("Format")]
        public string CustomMessageTemplate {
            get {
                return this.GetValue<string>("CustomMessageTemplate");
            }
            set {
                this.SetValue<string>("CustomMessageTemplate", value);
            }
        }

        [System.ComponentModel.TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.Category("Data")]
        public System.Type TargetType {
            get {
                return this.GetValue<System.Type>("TargetType");
            }
            set {
                DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
                this.SetValue<System.Type>("TargetType", value);
            }
        }

        [System.ComponentModel.DefaultValue(DevExpress.Persistent.Validation.ValidationResultType.Error)]
        [System.ComponentModel.Category("Behavior")]
        public DevExpress.Persistent.Validation.ValidationResultType ResultType {
            get {
                return this.GetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType");
            }
            set {
                this.SetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType", value);
            }
        }

        [System.ComponentModel.TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [System.ComponentModel.Category("Behavior")]
        public string TargetContextIDs {
            get {
                return this.GetValue<string>("TargetContextIDs");
            }
            set {
                this.SetValue<string>("TargetContextIDs", value);
            }
        }

        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Category("Behavior")]
        public bool InvertResult {
            get {
                return this.GetValue<bool>("InvertResult");
            }
            set {
                this.SetValue<bool>("InvertResult", value);
            }
        }

        [System.ComponentModel.Category("Format")]
        [System.ComponentModel.DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        [System.ComponentModel.Localizable(true)]
        public string MessageTemplateSkipNullOrEmptyValues {
            get {
                return this.GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
            }
            set {
                this.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
            }
        }

        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
        [System.ComponentModel.Category("Format")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
            get {
                return this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
            }
            set {
                this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
            }
        }

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string TargetCriteria {
            get {
                return this.GetValue<string>("TargetCriteria");
            }
            set {
                this.SetValue<string>("TargetCriteria", value);
            }
        }
        
        string DevExpress.Persistent.Validation.IRuleBaseProperties.Id {
            get {
                return this.Id;
            }
            set {
                this.Id = value;
            }
        }
    }
    
    public partial class ModelRuleFromBoolProperty {

        [System.ComponentModel.DefaultValue("\"{TargetPropertyName}\" must be set to true.")]
        [System.ComponentModel.Category("Format")]
        [System.ComponentModel.Localizable(true)]
        public string MessageTemplateMustBeTrue {
            get {
                return this.GetValue<string>("MessageTemplateMustBeTrue");
            }
            set {
                this.SetValue<string>("MessageTemplateMustBeTrue", value);
            }
        }

        [System.ComponentModel.Category("Data")]
        public string UsedProperties {
            get {
                return this.GetValue<string>("UsedProperties");
            }
            set {
                this.SetValue<string>("UsedProperties", value);
            }
        }

        [System.ComponentModel.Category("Data")]
        public string TargetPropertyName {
            get {
                return this.GetValue<string>("TargetPropertyName");
            }
            set {
                DevExpress.ExpressApp.Validation.RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
                this.SetValue<string>("TargetPropertyName", value);
            }
        }

        [System.ComponentModel.Category("Data")]
        [System.ComponentModel.TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public System.Type TargetCollectionOwnerType {
            get {
                return this.GetValue<System.Type>("TargetCollectionOwnerType");
            }
            set {
                this.SetValue<System.Type>("TargetCollectionOwnerType", value);
            }
        }

        [System.ComponentModel.Category("Data")]
        public string TargetCollectionPropertyName {
            get {
                return this.GetValue<string>("TargetCollectionPropertyName");
            }
            set {
                DevExpress.ExpressApp.Validation.RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
                this.SetValue<string>("TargetCollectionPropertyName", value);
            }
        }

        [System.ComponentModel.DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("Format")]
        public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
            get {
                return this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
            }
            set {
                this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value);
            }
        }

        [System.ComponentModel.DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("Format")]
        public string MessageTemplateCollectionValidationMessageSuffix {
            get {
                return this.GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
            }
            set {
                this.SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value);
            }
        }

        [System.ComponentModel.Localizable(true)]
        public string Name {
            get {
                return this.GetValue<string>("Name");
            }
            set {
                this.SetValue<string>("Name", value);
            }
        }

        [System.ComponentModel.Category("Format")]
        [System.ComponentModel.Localizable(true)]
        public string CustomMessageTemplate {
            get {
                return this.GetValue<string>("CustomMessageTemplate");
            }
            set {
                this.SetValue<string>("CustomMessageTemplate", value);
            }
        }

        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        [System.ComponentModel.TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverter, DevExpress.ExpressApp.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [System.ComponentModel.Category("Data")]
        public System.Type TargetType {
            get {
                return this.GetValue<System.Type>("TargetType");
            }
            set {
                DevExpress.ExpressApp.Validation.RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
                this.SetValue<System.Type>("TargetType", value);
            }
        }

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.DefaultValue(DevExpress.Persistent.Validation.ValidationResultType.Error)]
        public DevExpress.Persistent.Validation.ValidationResultType ResultType {
            get {
                return this.GetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType");
            }
            set {
                this.SetValue<DevExpress.Persistent.Validation.ValidationResultType>("ResultType", value);
            }
        }

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        public string TargetContextIDs {
            get {
                return this.GetValue<string>("TargetContextIDs");
            }
            set {
                this.SetValue<string>("TargetContextIDs", value);
            }
        }

        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.DefaultValue(false)]
        public bool InvertResult {
            get {
                return this.GetValue<bool>("InvertResult");
            }
            set {
                this.SetValue<bool>("InvertResult", value);
            }
        }

        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Category("Behavior")]
        public bool SkipNullOrEmptyValues {
            get {
                return this.GetValue<bool>("SkipNullOrEmptyValues");
            }
            set {
                this.SetValue<bool>("SkipNullOrEmptyValues", value);
            }
        }

        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
        [System.ComponentModel.Category("Format")]
        public string MessageTemplateSkipNullOrEmptyValues {
            get {
                return this.GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
            }
            set {
                this.SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
            }
        }

        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Category("Format")]
        [System.ComponentModel.DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
        public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
            get {
                return this.GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
            }
            set {
                this.SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
            }
        }
        
        [System.ComponentModel.Category("Behavior")]
        [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.9.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string TargetCriteria {
            get {
                return this.GetValue<string>("TargetCriteria");
            }
            set {
                this.SetValue<string>("TargetCriteria", value);
            }
        }
        
        string DevExpress.Persistent.Validation.IRuleBaseProperties.Id {
            get {
                return this.Id;
            }
            set {
                this.Id = value;
            }
        }
    }
}
