using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Validation;
using ModelAssembly.Module.Win.Attributes;
using ModuleAdaptor.Controller;
using ProcessWorkflow.ModelAssembly;
using Test.Win.Module.ModelAssembly;
using Vallera.ExpressApp.Modules.Dashboard.Model;
using Xunit;

namespace Enterprise.Tests {
    public class Customer {
        [DisplayName("Customer name")]
        public string Name { get; set; }
        public int Age { get; set; }
    }

    // The application model as the start creates it: 009's node classes, BOModel filled from the
    // exported business classes.
    public class ApplicationModelTests {
        static ModelApplication CreateModel() {
            return (ModelApplication)ModelApplicationCreator.CreateApplicationModel(typeof(ModelApplication).Assembly, new[] { typeof(Customer) });
        }

        [Fact]
        public void RootCreatesEachSectionByKeyOnceWithItsClass() {
            var application = CreateModel();
            Assert.IsType<ModelOptions>(application.Options);
            Assert.IsType<ModelBOModel>(application.BOModel);
            Assert.IsType<ModelViews>(application.Views);
            Assert.IsType<ModelRootNavigationItems>(application.NavigationItems);
            Assert.IsType<ModelValidation>(application.Validation);
            Assert.Same(application.Options, application.Options);
            Assert.Same(application, application.Validation.Parent);
            Assert.Equal(new[] { "BOModel", "Options", "Views", "NavigationItems", "Validation" }, application.Nodes.Select(n => n.Id));
            var customer = application.BOModel.GetClass(typeof(Customer));
            Assert.IsType<ModelClass>(customer);
            Assert.Equal("Customer", customer.Caption);
            Assert.Equal(new[] { "Name", "Age" }, customer.OwnMembers.Select(m => m.Name));
            Assert.Equal("Customer name", customer.OwnMembers["Name"].Caption);
            Assert.Same(application, customer.OwnMembers["Age"].Application);
        }

        [Fact]
        public void ValueReadsBackElseCalculatorElseDefault() {
            var application = CreateModel();
            Assert.Equal("(User language)", application.PreferredLanguage);
            application.PreferredLanguage = "de";
            Assert.Equal("de", application.PreferredLanguage);
            var member = application.BOModel.GetClass(typeof(Customer)).OwnMembers["Age"];
            member.Caption = "Years";
            Assert.Equal("Years", ((ModelClass)application.BOModel.GetClass(typeof(Customer))).FindMember("Age").Caption);
            var collectionTemplates = ((IModelValidationdDefaultErrorMessageTemplatesExtender)application.Validation.ErrorMessageTemplates).RuleCollectionProperty;
            var ruleBase = ((IModelValidationdDefaultErrorMessageTemplatesExtender)application.Validation.ErrorMessageTemplates).RuleBase;
            ruleBase.MessageTemplateSkipNullOrEmptyValues = "Skipped {Id}";
            Assert.Equal("Skipped {Id}", collectionTemplates.MessageTemplateSkipNullOrEmptyValues);
        }

        [Fact]
        public void RuleMessageTemplateFallsBackToItsKindsTemplate() {
            var application = CreateModel();
            var templates = (IModelValidationdDefaultErrorMessageTemplatesExtender)application.Validation.ErrorMessageTemplates;
            foreach(var kind in typeof(IModelValidationdDefaultErrorMessageTemplatesExtender).GetProperties()) {
                var template = (ModelNode)kind.GetValue(templates);
                foreach(var property in kind.PropertyType.GetInterfaces().Concat(new[] { kind.PropertyType }).SelectMany(i => i.GetProperties())) {
                    var defaultValue = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute));
                    if(defaultValue != null) Assert.Equal(defaultValue.Value, template.GetValue<string>(property.Name));
                }
            }
            Assert.Equal("\"{TargetPropertyName}\" must not be empty.", templates.RuleRequiredField.MessageTemplateMustNotBeEmpty);
            var rule = (ModelRuleRequiredField)((ModelValidation)application.Validation).Rules.AddNode<IModelRuleRequiredField>("CustomerNameRequired");
            Assert.Equal("\"{TargetPropertyName}\" must not be empty.", rule.MessageTemplateMustNotBeEmpty);
            templates.RuleRequiredField.MessageTemplateMustNotBeEmpty = "Fill in {TargetPropertyName}";
            Assert.Equal("Fill in {TargetPropertyName}", rule.MessageTemplateMustNotBeEmpty);
            rule.MessageTemplateMustNotBeEmpty = "Name is required";
            Assert.Equal("Name is required", rule.MessageTemplateMustNotBeEmpty);
        }

        [Fact]
        public void ViewSettingsFallBackToModelClassOptionsAndMember() {
            var application = CreateModel();
            var customer = application.BOModel.GetClass(typeof(Customer));
            var listView = (ModelListView)application.Views.AddNode<IModelListView>("Customer_ListView");
            listView.ModelClass = customer;
            customer.DefaultListViewImage = "BO_Customer";
            application.Options.UseServerMode = true;
            Assert.Equal("BO_Customer", listView.ImageName);
            Assert.True(listView.UseServerMode);
            listView.ImageName = "BO_List";
            Assert.Equal("BO_List", listView.ImageName);

            var column = (ModelColumn)listView.Columns.AddNode<IModelColumn>("Name");
            column.SetValue("ModelMember", customer.OwnMembers["Name"]);
            Assert.Equal("Customer name", column.Caption);
            customer.OwnMembers["Name"].Caption = "Full name";
            Assert.Equal("Full name", column.Caption);
            column.Caption = "Who";
            Assert.Equal("Who", column.Caption);

            var detailView = (ModelDetailView)application.Views.AddNode<IModelDetailView>("Customer_DetailView");
            var editor = (ModelPropertyEditor)detailView.Items.AddNode<IModelPropertyEditor>("Age");
            editor.SetValue("ModelMember", customer.OwnMembers["Age"]);
            customer.OwnMembers["Age"].DisplayFormat = "{0:N0}";
            Assert.Equal("Age", editor.Caption);
            Assert.Equal("{0:N0}", editor.DisplayFormat);
        }
    }
}
