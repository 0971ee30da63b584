// Stand-in for the application framework's view visibility attributes (DevExpress.ExpressApp.Model).
using System;

namespace DevExpress.ExpressApp.Model {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class VisibleInDetailViewAttribute : Attribute {
        public VisibleInDetailViewAttribute(bool value) { Value = value; }
        public bool Value { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class VisibleInListViewAttribute : Attribute {
        public VisibleInListViewAttribute(bool value) { Value = value; }
        public bool Value { get; }
    }
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class VisibleInLookupListViewAttribute : Attribute {
        public VisibleInLookupListViewAttribute(bool value) { Value = value; }
        public bool Value { get; }
    }
}
