// Stand-in for the framework's business-class attribute offered by the business object editor (DevExpress.Persistent.Base).
using System;

namespace DevExpress.Persistent.Base {
    public enum ExpandObjectMembers { Never, Always, InDetailView, InListView }
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExpandObjectMembersAttribute : Attribute {
        public static ExpandObjectMembers AggregatedObjectMembersDefaultExpandingMode = ExpandObjectMembers.InDetailView;
        public ExpandObjectMembersAttribute(ExpandObjectMembers expandingMode) { ExpandingMode = expandingMode; }
        public ExpandObjectMembers ExpandingMode { get; }
    }
}
