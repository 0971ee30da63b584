// Stand-in for the application framework's caption or default-member attribute (DevExpress.ExpressApp.DC).
using System;

namespace DevExpress.ExpressApp.DC {
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class XafDefaultPropertyAttribute : Attribute {
        public XafDefaultPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
