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

    // The application model as the start creates it: Vallera.Model's node classes, BOModel filled from the
    // exported business classes.
    public class ApplicationModelTests {
        static ModelApplication CreateModel() {
            return (ModelApplication)ModelApplicationCreator.CreateApplicationModel(typeof(ModelApplication).Assembly, new[] { typeof(Customer) });
        }

        [Fact]
        public void RuleMessageTemplateFallsBackToItsKindsTemplate() {
            var application = CreateModel();
            var templates = (IModelValidationdDefaultErrorMessageTemplatesExtender)application.Validation.ErrorMessageTemplates;
            templates.RuleBase.MessageTemplateSkipNullOrEmptyValues = "Skipped {Id}";
            Assert.Equal("Skipped {Id}", templates.RuleCollectionProperty.MessageTemplateSkipNullOrEmptyValues);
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
            var listView = (ModelListView)((ModelViews)application.Views).GetDefaultListView<Customer>();
            customer.DefaultListViewImage = "BO_Customer";
            application.Options.UseServerMode = true;
            Assert.Equal("BO_Customer", listView.ImageName);
            Assert.True(listView.UseServerMode);
            listView.ImageName = "BO_List";
            Assert.Equal("BO_List", listView.ImageName);

            var column = (ModelColumn)((ModelNode)listView.Columns)["Name"];
            Assert.Equal("Customer name", column.Caption);
            customer.OwnMembers["Name"].Caption = "Full name";
            Assert.Equal("Full name", column.Caption);
            column.Caption = "Who";
            Assert.Equal("Who", column.Caption);

            var editor = (ModelPropertyEditor)((ModelViews)application.Views).GetDefaultDetailView<Customer>().Items["Age"];
            customer.OwnMembers["Age"].DisplayFormat = "{0:N0}";
            Assert.Equal("Age", editor.Caption);
            Assert.Equal("{0:N0}", editor.DisplayFormat);
        }
    }
}
