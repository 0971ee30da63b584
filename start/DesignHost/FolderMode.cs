// Visual Studio's part for the dynamic types (DevExpress.ExpressApp.Design.DynamicTypesManager): opens a folder of business-class sources as the solution,
// serves IDynamicTypesManager, prints the types it reads and runs one editing command, which saves the files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Design.DynamicTypesManager;
using VisualStudio.Stubs;
using CodeAttribute = DevExpress.CodeParser.Attribute;

namespace DesignHost {
    public class FolderMode {
        public const string Usage = @"usage: DesignHost <folder> [command]
  list | show <Class>
  add-property <Class> <Name> <Type>     add-association <Class> <Name> <OtherClass> <OtherName> one-to-one|one-to-many|many-to-many
  rename-property <Class> <Name> <New>   retype-property <Class> <Name> <Type>   remove-property <Class> <Name>
  move-property <Class> <Name> <Target> before|after   rename-class <Class> <New>   set-base <Class> <Base>
  set-attribute <Class>[.<Property>] <Attribute> [value]   remove-attribute <Class>[.<Property>] <Attribute>
  add-file <file> | remove-file <file> | rename-file <file> <newName> | save-file <file>   (IDE file events)";

        public FolderMode(string folder) {
            Solution = new FolderSolution(folder);
            Manager = new DynamicTypesManager();
            Solution.Services.AddService(typeof(IDynamicTypesManager), Manager);
            Manager.Initialize(Solution.Services, Solution.Hierarchy, true);
        }
        public FolderSolution Solution { get; private set; }
        public DynamicTypesManager Manager { get; private set; }
        public IEnumerable<ObjectModel> Models { get { return Manager.GetTypes().OfType<ObjectModel>().OrderBy(m => m.FullName); } }

        public ObjectModel Model(string name) {
            ObjectModel model = Models.FirstOrDefault(m => m.Name == name || m.FullName == name);
            if (model == null) throw new ArgumentException("No class " + name);
            return model;
        }
        // A type name as the project resolves it, or the short name of one of its classes.
        public Type ResolveType(string name) {
            Type type = Manager.FindType(name) ?? Models.FirstOrDefault(m => m.Name == name) ?? Manager.FindType("System." + name);
            if (type == null) throw new ArgumentException("No type " + name);
            return type;
        }
        PropertyModel Property(ObjectModel model, string name) {
            PropertyModel property = model.Properties.FirstOrDefault(p => p.Name == name);
            if (property == null) throw new ArgumentException("No property " + model.Name + "." + name);
            return property;
        }

        public string Run(string[] args) {
            string command = args.Length > 0 ? args[0] : "list";
            Func<int, string> arg = i => {
                if (args.Length <= i) throw new ArgumentException(Usage);
                return args[i];
            };
            ObjectModel model = null;
            // Only a class the code provider takes for a business class can be edited.
            Func<string, ObjectModel> editable = name => {
                ObjectModel found = Model(name);
                if (found.CodeProvider == null) throw new ArgumentException(name + " is not a business class (no persistent base resolves)");
                return found;
            };
            switch (command) {
                case "list": return List();
                case "show": return Show(Model(arg(1)));
                case "add-property":
                    model = editable(arg(1));
                    model.CreateProperty(arg(2), ResolveType(arg(3)));
                    break;
                case "add-association":
                    model = editable(arg(1));
                    var kinds = new Dictionary<string, AssociationType> { { "one-to-one", AssociationType.OneToOne }, { "one-to-many", AssociationType.OneToMany }, { "many-to-many", AssociationType.ManyToMany } };
                    if (!kinds.ContainsKey(arg(5))) throw new ArgumentException("No association kind " + arg(5) + "; offered: " + string.Join(", ", kinds.Keys));
                    model.CreateAssociation(arg(2), Model(arg(3)), arg(4), kinds[arg(5)]);
                    return Show(model) + Show(Model(arg(3)));
                case "rename-property":
                    model = editable(arg(1));
                    Property(model, arg(2)).SetName(arg(3));
                    break;
                case "retype-property":
                    model = editable(arg(1));
                    Property(model, arg(2)).SetPropertyType(ResolveType(arg(3)));
                    break;
                case "remove-property":
                    model = editable(arg(1));
                    if (!model.RemoveProperty(Property(model, arg(2)))) return "not removed\n";
                    break;
                case "move-property":
                    model = editable(arg(1));
                    model.ReorderProperty(Property(model, arg(2)).Name, Property(model, arg(3)).Name, arg(4) == "before");
                    break;
                case "rename-class":
                    model = editable(arg(1));
                    model.ObjectName = arg(2);
                    break;
                case "set-base":
                    model = editable(arg(1));
                    model.BaseObjectType = ResolveType(arg(2));
                    break;
                case "set-attribute":
                case "remove-attribute":
                    string[] target = arg(1).Split('.');
                    model = editable(target[0]);
                    string message = UpdateAttribute(model, target.Length > 1 ? Property(model, target[1]) : null, arg(2), command == "set-attribute", args.Length > 3 ? args[3] : null);
                    if (message != null) return message + "\n";
                    break;
                case "add-file": Solution.AddFile(arg(1)); return List();
                case "remove-file": Solution.RemoveFile(arg(1)); return List();
                case "rename-file": Solution.RenameFile(arg(1), arg(2)); return List();
                case "save-file": Solution.SaveDocument(arg(1)); return List();
                default: throw new ArgumentException(Usage);
            }
            Manager.Save(model);
            return Show(model);
        }

        // Sets or removes an attribute offered by the code provider; a validator's message stops the change.
        string UpdateAttribute(ObjectModel model, PropertyModel property, string name, bool set, string value) {
            AttributeDescriptor descriptor = model.CodeProvider.GetAttributeDescriptors().FirstOrDefault(d => d.Name == name);
            if (descriptor == null) throw new ArgumentException("No attribute " + name + "; offered: " + string.Join(", ", model.CodeProvider.GetAttributeDescriptors().Select(d => d.Name)));
            if (set && descriptor.HasParameter && value == null) throw new ArgumentException(name + " needs a value of type " + descriptor.ParameterType.Name);
            object parameter;
            try {
                parameter = !descriptor.HasParameter ? (object)set
                    : !set ? descriptor.DefaultParameterValue
                    : descriptor.ParameterType.IsEnum ? Enum.Parse(descriptor.ParameterType, value)
                    : Convert.ChangeType(value, descriptor.ParameterType);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException) {
                throw new ArgumentException(value + " is not a value of type " + descriptor.ParameterType.Name);
            }
            MemberInfo member = (MemberInfo)property ?? model;
            if (descriptor.Validator != null && !descriptor.Validator.IsVisible(member)) return name + " is not offered for " + member.Name;
            if (set && descriptor.Validator != null) {
                string message = descriptor.Validator.Validate(member);
                if (message != null) return message;
            }
            if (property != null) property.UpdateAttribute(descriptor, parameter);
            else model.UpdateAttribute(descriptor, parameter);
            return null;
        }

        public string List() {
            var text = new System.Text.StringBuilder();
            foreach (ObjectModel model in Models)
                text.AppendFormat("{0} {1}{2}{3}\n", model.IsEnum ? "enum" : model.IsInterface ? "interface" : "class", model.FullName,
                    model.BaseType != null && !model.IsEnum ? " : " + model.BaseType.FullName : "", Manager.IsEntityType(model) ? "  [entity]" : "");
            return text.ToString();
        }

        public string Show(ObjectModel model) {
            var text = new System.Text.StringBuilder();
            text.AppendFormat("{0}  ({1})\n", model.FullName, Manager.FindTypeSourceFileName(model));
            if (model.BaseType != null) text.AppendFormat("  base: {0}\n", model.BaseType.FullName);
            foreach (Type type in model.GetInterfaces()) text.AppendFormat("  implements: {0}\n", type.FullName);
            foreach (CodeAttribute attribute in model.CodeType.Attributes) text.AppendFormat("  [{0}]\n", AttributeText(attribute));
            if (model.IsEnum) text.AppendFormat("  values: {0}\n", string.Join(", ", model.GetMembers(BindingFlags.Public | BindingFlags.Static).Select(m => m.Name)));
            foreach (PropertyInfo property in model.GetProperties()) {
                text.AppendFormat("  {0} {1}{2}\n", property.PropertyType.FullName ?? property.PropertyType.Name, property.Name, property.DeclaringType != model ? "  (" + (Path.GetFileName(Manager.FindTypeSourceFileName(property.DeclaringType)) ?? property.DeclaringType.Name) + ")" : "");
                var propertyModel = property as PropertyModel;
                if (propertyModel != null)
                    foreach (CodeAttribute attribute in propertyModel.CodeProperty.Attributes) text.AppendFormat("      [{0}]\n", AttributeText(attribute));
            }
            return text.ToString();
        }

        static string AttributeText(CodeAttribute attribute) {
            return attribute.Name + (attribute.ArgumentCount > 0 ? "(" + string.Join(", ", attribute.Arguments) + ")" : "");
        }
    }
}
