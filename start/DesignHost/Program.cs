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
