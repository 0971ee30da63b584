// Stand-in for the application framework's caption and default-member attributes (DevExpress.ExpressApp.DC).
using System;

namespace DevExpress.ExpressApp.DC {
    public sealed class XafDisplayNameAttribute : Attribute {
        public XafDisplayNameAttribute(string displayName) { DisplayName = displayName; }
        public string DisplayName { get; }
    }
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class XafDefaultPropertyAttribute : Attribute {
        public XafDefaultPropertyAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
