using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CustomImages;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo.Metadata;
using MelvoTro.Module;
using MelvoTro.Module.BusinessObjects.MelvoTro;
using MelvoTro.Win;
using Test.Win.Module.ModelAssembly;
using Vallera.ExpressApp.ImportWizard;
using Xunit;

namespace Enterprise.Tests {
    public class MelvoTroTests : IDisposable {
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        public void Dispose() { File.Delete(file); }

        // Each call is a fresh start of the application over the same data file.
        IObjectSpace Start() {
            return Program.CreateApplication("XpoProvider=XmlDataSet;Data Source=" + file).CreateObjectSpace();
        }

        [Fact]
        public void ModuleBringsRequiredModulesAndExportedTypesAndTheImagesAssembly() {
            var application = Program.CreateApplication("XpoProvider=XmlDataSet;Data Source=" + file);
            Assert.Equal(10, application.Modules.Count);
            Assert.IsType<MelvoTroModule>(application.Modules.Last());
            Assert.Contains(application.Modules, m => m is ValidationModule);
            Assert.Contains(application.Modules, m => m is ImportWizardModule);
            Assert.Contains(typeof(Computers), application.ExportedTypes);
            Assert.Contains(typeof(Analysis), application.ExportedTypes);
            Assert.Equal(CustomImagesAssemblyInfo.AssemblyName, ((ModelImageSources)((ModelApplication)application.Model).ImageSources).Nodes.OfType<ModelAssemblyResourceImageSource>().Single().AssemblyName);
        }

        [Fact]
        public void WindowShowsCaptionsSetInTheApplicationModelAndMasksTheWebPassword() {
            var application = Program.CreateApplication("XpoProvider=XmlDataSet;Data Source=" + file);
            IObjectSpace objectSpace = application.CreateObjectSpace();
            objectSpace.CreateObject<Users>().WebPassword = "secret";
            objectSpace.CommitChanges();
            IModelClass users = application.Model.BOModel.GetClass(typeof(Users));
            users.Caption = "People";
            users.OwnMembers["FirstName"].Caption = "Given name";
            using(var form = new MainForm(application)) {
                form.ShowObjects(typeof(Users));
                Assert.Contains("People", form.Controls.OfType<TreeView>().Single().Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text));
                DataGridView grid = form.Controls.OfType<DataGridView>().Single();
                Assert.Contains("Given name", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                DataGridViewColumn password = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Web Password");
                Assert.Equal("********", grid.Rows[0].Cells[password.Index].FormattedValue);
            }
        }

        [Fact]
        public void RecordsOfEveryClassAreKeptLinkedAndReopened() {
            IObjectSpace objectSpace = Start();
            var classes = typeof(Users).Assembly.GetTypes().Where(t => t.IsDefined(typeof(NavigationItemAttribute), false)).ToList();
            Assert.Equal(15, classes.Count);
            foreach(Type type in classes) {
                object obj = objectSpace.CreateObject(type);
                XPClassInfo info = XPClassInfo.Get(type);
                if(!info.IsAutoKey) info.Key.SetValue(obj, "First");
            }
            objectSpace.CommitChanges();
            var users = objectSpace.CreateObject<Users>();
            users.Department = objectSpace.GetObjectByKey<Departments>("First");
            users.Location = objectSpace.GetObjectByKey<Locations>("First");
            objectSpace.CreateObject<PeripheralRepairs>().PeripheralName = objectSpace.GetObjectByKey<Peripherals>("First");
            objectSpace.CommitChanges();

            objectSpace = Start();
            foreach(Type type in classes) Assert.NotEmpty(objectSpace.GetObjects(type));
            Assert.Equal(new[] { 1, 2 }, objectSpace.GetObjects(typeof(Users)).Cast<Users>().Select(u => u.UserId));
            Assert.Equal(2, objectSpace.GetObjectByKey<PeripheralRepairs>(2).ID);
            Departments first = objectSpace.GetObjectByKey<Departments>("First");
            Assert.Equal(2, first.UsersCollection.Single().UserId);
            Assert.Equal(2, objectSpace.GetObjectByKey<Locations>("First").UsersCollection.Single().UserId);
            Assert.Single(objectSpace.GetObjectByKey<Peripherals>("First").PeripheralRepairsCollection);
            first.UsersCollection.Single().FirstName = "Ann";
            objectSpace.Delete(objectSpace.GetObjectByKey<Users>(1));
            objectSpace.Delete(objectSpace.GetObjectByKey<Locations>("First"));
            objectSpace.CommitChanges();

            objectSpace = Start();
            Users kept = objectSpace.GetObjects(typeof(Users)).Cast<Users>().Single();
            Assert.Equal("Ann", kept.FirstName);
            Assert.Null(kept.Location);
            var next = objectSpace.CreateObject<Users>();
            objectSpace.CommitChanges();
            Assert.Equal(3, next.UserId);
        }

        [Fact]
        public void SavingUsersWithUrlThatIsNeitherAddressNorEmailIsRefused() {
            var application = Program.CreateApplication("XpoProvider=XmlDataSet;Data Source=" + file);
            IObjectSpace objectSpace = application.CreateObjectSpace();
            var users = objectSpace.CreateObject<Users>();
            users.Url = "not an e-mail";
            var error = Assert.Throws<ValidationException>(() => objectSpace.CommitChanges());
            var rule = (ModelRuleRegularExpression)((ModelValidationRules)((IModelApplicationValidation)application.Model).Validation.Rules)["HyperLinkDemoObject.Url.RuleRegularExpression"];
            Assert.Equal("\"Url\" must match the following pattern: \"" + rule.Pattern + "\".", error.Message);
            rule.MessageTemplateMustMatchPattern = "{TargetPropertyName} is no address";
            Assert.Equal("Url is no address", Assert.Throws<ValidationException>(() => objectSpace.CommitChanges()).Message);
            Assert.Empty(Start().GetObjects(typeof(Users)));
            users.Url = "ann@example.com";
            objectSpace.CommitChanges();
            Assert.Equal("ann@example.com", Start().GetObjectByKey<Users>(1).EmailAddress);
        }
    }
}
