// Stand-in for the framework's image loader (DevExpress.ExpressApp.Utils): images embedded in assemblies.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace DevExpress.ExpressApp.Utils {
    public abstract class ImageSource {
    }
    // The images embedded in the named assembly.
    public class AssemblyResourceImageSource : ImageSource {
        public AssemblyResourceImageSource(string assemblyName) { AssemblyName = assemblyName; }
        public string AssemblyName { get; private set; }
    }
    public class ImageLoader {
        static ImageLoader instance;
        readonly List<ImageSource> sources = new List<ImageSource>();
        public static ImageLoader Instance { get { return instance ?? (instance = new ImageLoader()); } }
        public static void Reset() { instance = null; }
        public static void Init(params ImageSource[] imageSources) { Instance.sources.AddRange(imageSources); }
        // The embedded resource whose name ends with the given name, with or without ".png".
        public Image LoadFromResource(Assembly assembly, string name) {
            string resource = assembly.GetManifestResourceNames().FirstOrDefault(r => r.EndsWith(name) || r.EndsWith(name + ".png"));
            return resource == null ? null : Image.FromStream(assembly.GetManifestResourceStream(resource));
        }
    }
}
