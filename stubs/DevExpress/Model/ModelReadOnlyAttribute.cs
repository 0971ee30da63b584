// Stand-in for the application framework's read-only mark of model interfaces (ModelReadOnlyAttribute).
using System;

namespace DevExpress.ExpressApp.Model {
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ModelReadOnlyAttribute : Attribute {
        public ModelReadOnlyAttribute(bool readOnly) { ReadOnly = readOnly; }
        public bool ReadOnly { get; }
    }
}
