using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using DesignHost;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using DevExpress.Xpo;
using Xunit;

// The folder, the editor and the application share process-wide state (XafTypesInfo.Instance, the caption model),
// so the test classes run one at a time, as the program does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Enterprise.Tests {
    // Each test opens a fresh copy of start/DesignHost/Sample the way DesignHost's folder mode does.
    public class DynamicTypesTests : IDisposable {
        readonly string folder = Path.Combine(Path.GetTempPath(), "dyn" + Guid.NewGuid().ToString("N"));

        FolderMode Open([CallerFilePath] string testFile = null) {
            if (!File.Exists(Path.Combine(folder, "DevExpress.Stubs.dll"))) {
                Directory.CreateDirectory(folder);
                foreach (string file in Directory.GetFiles(Path.Combine(Path.GetDirectoryName(testFile), "..", "start", "DesignHost", "Sample")))
                    File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
                File.Copy(typeof(IXPSimpleObject).Assembly.Location, Path.Combine(folder, "DevExpress.Stubs.dll"));
            }
            return new FolderMode(folder);
        }
        public void Dispose() { if (Directory.Exists(folder)) Directory.Delete(folder, true); }
        string Text(string file) { return File.ReadAllText(Path.Combine(folder, file)); }
        static PropertyModel Property(ObjectModel model, string name) { return model.Properties.Single(p => p.Name == name); }

        [Fact]
        public void LoadsOneModelPerTypeJoinsPartsAndResolvesNames() {
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(folder).FullName, "Lists.cs"),
                "using System.Collections.Generic; namespace Sample.Module { public class Lists { public Dictionary<string, List<Customer>> ByName { get; set; } } }");
            FolderMode host = Open();
            Assert.Equal(new[] { "Customer", "IHasName", "Lists", "Order", "PersistentObject", "Priority" }, host.Models.Select(m => m.Name));
            Assert.Equal(new[] { "Customer", "Order" }, host.Models.Where(host.Manager.IsEntityType).Select(m => m.Name));
            Assert.Equal(new[] { "Sample.Module.Order" }, host.Manager.GetRegisteredEntityTypes().Select(t => t.FullName));
            ObjectModel order = host.Model("Order");
            Assert.EndsWith("Order.bo.designer.cs", host.Manager.FindTypeSourceFileName(order));
            Assert.Equal(new[] { "Note", "Amount" }, order.GetProperties().Select(p => p.Name));
            Assert.Same(typeof(int), host.Manager.FindType("int"));
            Assert.Same(host.Model("Customer"), host.Manager.FindType("Sample.Module.Customer"));
            Type byName = host.Model("Lists").GetProperty("ByName").PropertyType;
            Assert.Equal(typeof(System.Collections.Generic.Dictionary<,>), byName.GetGenericTypeDefinition());
            Assert.Same(host.Model("Customer"), byName.GetGenericArguments()[1].GetGenericArguments()[0]);
            Assert.Same(typeof(SizeAttribute), host.Manager.FindType(host.Model("Customer").Properties[0].CodeProperty.Attributes[0]));
            Assert.Same(host.Model("Priority"), Property(host.Model("Customer"), "Priority").PropertyType);
        }

        [Fact]
        public void ShowsAParsedClassAsAType() {
            ObjectModel customer = Open().Model("Customer");
            Assert.Equal("Sample.Module.PersistentObject", customer.BaseType.FullName);
            Assert.Equal(new[] { "Sample.Module.IHasName", "DevExpress.Xpo.IXPSimpleObject" }, customer.GetInterfaces().Select(t => t.FullName));
            PropertyInfo name = customer.GetProperty("Name");
            Assert.Same(typeof(string), name.PropertyType);
            Assert.Equal(100, ((SizeAttribute)name.GetCustomAttributes(typeof(SizeAttribute), true).Single()).Size);
            Assert.Same(typeof(string), name.GetGetMethod().ReturnType);
            Assert.Same(typeof(string), name.GetSetMethod().GetParameters()[0].ParameterType);
        }

        [Fact]
        public void AccessorVisibilityMapsToReflectionAccess() {
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(folder).FullName, "Visibility.cs"),
                "namespace Sample.Module { public class Visibility { internal int A { get; set; } protected internal int B { get; set; } public int C { get; private set; } } }");
            ObjectModel model = Open().Model("Visibility");
            Assert.True(Property(model, "A").GetGetMethod(true).IsAssembly);
            Assert.True(Property(model, "B").GetGetMethod(true).IsFamilyOrAssembly);
            Assert.Null(Property(model, "C").GetSetMethod(false));
        }

        [Fact]
        public void CreatesPropertiesAndAssociationsThatSaveAndReload() {
            FolderMode host = Open();
            host.Run(new[] { "add-property", "Customer", "Email", "string" });
            host.Run(new[] { "add-association", "Customer", "Orders", "Order", "Customer", "one-to-many" });
            host.Run(new[] { "add-association", "Customer", "Tags", "Order", "Customers", "many-to-many" });
            host.Run(new[] { "add-association", "Customer", "Card", "Order", "Holder", "one-to-one" });
            Assert.Contains("private System.String _email;", Text("Customer.cs"));
            Assert.Contains("[DevExpress.Xpo.AssociationAttribute(\"Orders-Customer\")]", Text("Order.bo.designer.cs"));
            Assert.Contains("_holder.Card = this;", Text("Order.bo.designer.cs"));
            FolderMode reopened = Open();
            Assert.Equal(new[] { "Name", "Priority", "Email", "Orders", "Tags", "Card" }, reopened.Model("Customer").Properties.Select(p => p.Name));
            Assert.Equal("Sample.Module.Order", Property(reopened.Model("Customer"), "Card").PropertyType.FullName);
            Assert.Contains("XPCollection<Sample.Module.Customer> Customers", Text("Order.bo.designer.cs"));
        }

        [Fact]
        public void RemovingOneSideOfAnAssociationRemovesItsPartner() {
            FolderMode host = Open();
            host.Run(new[] { "add-association", "Customer", "Orders", "Order", "Customer", "one-to-many" });
            host.Run(new[] { "add-association", "Customer", "Card", "Order", "Holder", "one-to-one" });
            host = Open();
            host.Run(new[] { "remove-property", "Order", "Customer" });
            host.Run(new[] { "remove-property", "Customer", "Card" });
            Assert.Equal(new[] { "Name", "Priority" }, Open().Model("Customer").Properties.Select(p => p.Name));
            Assert.Equal(new[] { "Amount" }, Open().Model("Order").Properties.Select(p => p.Name));
            Assert.DoesNotContain("_holder", Text("Order.bo.designer.cs"));
        }

        [Fact]
        public void RenamesRetypesReordersAndRebasesAndRenamesTheClass() {
            FolderMode host = Open();
            host.Run(new[] { "rename-property", "Order", "Amount", "Total" });
            host.Run(new[] { "retype-property", "Order", "Total", "int" });
            host.Run(new[] { "move-property", "Customer", "Priority", "Name", "before" });
            host.Run(new[] { "set-base", "Order", "Customer" });
            host.Run(new[] { "rename-class", "Customer", "Client" });
            File.WriteAllText(Path.Combine(folder, "Tag.cs"), "namespace Sample.Module { public class Tag : PersistentObject { public Tag() { } public Tag(string name) { } } }");
            host.Solution.AddFile(Path.Combine(folder, "Tag.cs"));
            host.Run(new[] { "rename-class", "Tag", "Label" });
            Assert.DoesNotContain("Tag(", Text("Tag.cs"));
            Assert.Contains("SetPropertyValue(\"Total\", ref _total, value);", Text("Order.bo.designer.cs"));
            host = Open();
            Assert.Same(typeof(int), host.Model("Order").GetProperty("Total", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).PropertyType);
            Assert.Equal(new[] { "Priority", "Name" }, host.Model("Client").Properties.Select(p => p.Name));
            Assert.Contains("public Client() { }", Text("Customer.cs"));
            Assert.Equal("Sample.Module.Customer", host.Model("Order").CodeType.PrimaryAncestorType.Name);
        }

        [Fact]
        public void SavingAClassOfASharedFileReloadsThatClass() {
            File.WriteAllText(Path.Combine(Directory.CreateDirectory(folder).FullName, "Two.cs"),
                "namespace Sample.Module { public class First : PersistentObject { } public class Second : PersistentObject { } }");
            FolderMode host = Open();
            host.Run(new[] { "add-property", "Second", "Code", "int" });
            Assert.Equal(new[] { "Code" }, host.Model("Second").Properties.Select(p => p.Name));
            Assert.Empty(host.Model("First").Properties);
        }

        [Fact]
        public void AddsChangesAndRemovesAttributesWithTheirValidation() {
            FolderMode host = Open();
            host.Run(new[] { "set-attribute", "Customer.Name", "Size", "20" });
            host.Run(new[] { "set-attribute", "Customer.Name", "Key" });
            host.Run(new[] { "set-attribute", "Customer", "NavigationItem", "Sales" });
            Assert.Equal("The 'Name' property already has the Key attribute.\n", host.Run(new[] { "set-attribute", "Customer.Priority", "Key" }));
            Assert.Equal("Size is not offered for Priority\n", host.Run(new[] { "set-attribute", "Customer.Priority", "Size", "5" }));
            Assert.Contains("[Size(20)]", Text("Customer.cs"));
            host = Open();
            host.Run(new[] { "remove-attribute", "Customer.Name", "Size" });
            Assert.DoesNotContain("Size(", Text("Customer.cs"));
            Assert.Contains("[DevExpress.Xpo.KeyAttribute]", Text("Customer.cs"));
            Assert.Equal("Sales", ((DevExpress.Persistent.Base.NavigationItemAttribute)Open().Model("Customer").GetCustomAttributes(false).Last()).GroupName);
        }

        [Fact]
        public void FileEventsOfTheSolutionUpdateTheModels() {
            FolderMode host = Open();
            string product = Path.Combine(folder, "Product.cs");
            File.WriteAllText(product, "namespace Sample.Module { public class Product : PersistentObject { } }");
            host.Solution.AddFile(product);
            Assert.Contains("Product", host.Models.Select(m => m.Name));
            host.Solution.RenameFile(product, "Item.cs");
            Assert.EndsWith("Item.cs", host.Manager.FindTypeSourceFileName(host.Model("Product")));
            File.WriteAllText(Path.Combine(folder, "Item.cs"), "namespace Sample.Module { public class Article : PersistentObject { } }");
            host.Solution.SaveDocument(Path.Combine(folder, "Item.cs"));
            Assert.Contains("Article", host.Models.Select(m => m.Name));
            Assert.DoesNotContain("Product", host.Models.Select(m => m.Name));
            host.Solution.RemoveFile(Path.Combine(folder, "Item.cs"));
            Assert.DoesNotContain("Article", host.Models.Select(m => m.Name));
            host.Solution.Close();
            Assert.Empty(host.Models);
        }

        [Fact]
        public void AReferenceThatFailsToLoadStopsNoLaterReset() {
            Open();
            string broken = Path.Combine(folder, "Broken.dll");
            File.WriteAllText(broken, "not an assembly");
            var solution = new VisualStudio.Stubs.FolderSolution(folder);
            var manager = new DynamicTypesManager();
            Assert.ThrowsAny<BadImageFormatException>(() => manager.Initialize(solution.Services, solution.Hierarchy, true));
            File.Copy(typeof(IXPSimpleObject).Assembly.Location, broken, true);
            manager.Reset();
            Assert.Contains(manager.GetTypes(), t => t.Name == "Customer");
        }
    }
}
