// Stand-in for the application framework's node generator mark of model interfaces (ModelNodesGeneratorAttribute).
using System;

namespace DevExpress.ExpressApp.Model {
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ModelNodesGeneratorAttribute : Attribute {
        public ModelNodesGeneratorAttribute(Type generatorType) { GeneratorType = generatorType; }
        public Type GeneratorType { get; }
    }
}
