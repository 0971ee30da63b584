// Stand-in for the application framework's caption or default-member attribute (DevExpress.ExpressApp.DC).
using System;

namespace DevExpress.ExpressApp.DC {
    public sealed class XafDisplayNameAttribute : Attribute {
        public XafDisplayNameAttribute(string displayName) { DisplayName = displayName; }
        public string DisplayName { get; }
    }
}
