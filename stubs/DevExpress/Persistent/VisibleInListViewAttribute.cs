// Stand-in for the application framework's view visibility attribute (DevExpress.ExpressApp.Model).
using System;

namespace DevExpress.ExpressApp.Model {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class VisibleInListViewAttribute : Attribute {
        public VisibleInListViewAttribute(bool value) { Value = value; }
        public bool Value { get; }
    }
}
