// Stand-in for the framework's business-class attributes (DevExpress.Persistent.Base) that the business object
// editor offers: CreatableItem, ImmediatePostData, ToolTip, DataSourceProperty, ExpandObjectMembers.
using System;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreatableItemAttribute : Attribute {
        public CreatableItemAttribute(bool isCreatableItem) { IsCreatableItem = isCreatableItem; }
        public bool IsCreatableItem { get; }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ImmediatePostDataAttribute : Attribute { }
    public sealed class ToolTipAttribute : Attribute {
        public ToolTipAttribute(string toolTip) { ToolTip = toolTip; }
        public string ToolTip { get; }
    }
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class DataSourcePropertyAttribute : Attribute {
        public DataSourcePropertyAttribute(string dataSourceProperty) { DataSourceProperty = dataSourceProperty; }
        public string DataSourceProperty { get; }
    }
    public enum ExpandObjectMembers { Never, Always, InDetailView, InListView }
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ExpandObjectMembersAttribute : Attribute {
        public static ExpandObjectMembers AggregatedObjectMembersDefaultExpandingMode = ExpandObjectMembers.InDetailView;
        public ExpandObjectMembersAttribute(ExpandObjectMembers expandingMode) { ExpandingMode = expandingMode; }
        public ExpandObjectMembers ExpandingMode { get; }
    }
}
