using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;

namespace DesignHost {
    static class Program {
        static int Main(string[] args) {
            if(args.Length == 1 && File.Exists(args[0]))
                return DesignComponents(Assembly.LoadFrom(Path.GetFullPath(args[0])));
            if(args.Length == 3 && Directory.Exists(args[0]) && args[1] == "edit") {
                FolderMode folder = new FolderMode(args[0]);
                System.Windows.Forms.Application.Run(new EditorHost(folder).Open(folder.Model(args[2])));
                return 0;
            }
            if(args.Length >= 1 && Directory.Exists(args[0])) {
                try {
                    Console.Write(new FolderMode(args[0]).Run(args.Skip(1).ToArray()));
                    return 0;
                }
                catch(ArgumentException e) {
                    Console.Error.WriteLine(e.Message);
                    return 2;
                }
                catch(InvalidOperationException e) {
                    Console.Error.WriteLine(e.Message);
                    return 1;
                }
            }
            Console.Error.WriteLine("usage: DesignHost <business classes assembly>");
            Console.Error.WriteLine(FolderMode.Usage);
            Console.Error.WriteLine("usage: DesignHost <folder> edit <Class>   (the business object editor of the class)");
            return 2;
        }

        static int DesignComponents(Assembly businessAssembly) {
            using(var surface = new ComponentDesignSurface(businessAssembly.GetTypes())) {
                foreach(Type type in ComponentDesignSurface.ComponentTypes) {
                    IComponent component = surface.AddComponent(type);
                    Console.WriteLine(type.Name);
                    foreach(PropertyInfo property in type.GetProperties().Where(p => p.DeclaringType != typeof(Component) && p.DeclaringType != typeof(ModuleBase)))
                        Console.WriteLine("  {0} = {1}", property.Name, property.GetValue(component) ?? "(null)");
                }
            }
            return 0;
        }
    }
}
