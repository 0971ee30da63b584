// Stand-in for the framework's business-class attributes (DevExpress.Persistent.Base).
using System;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NavigationItemAttribute : Attribute {
        public NavigationItemAttribute(string groupName) { GroupName = groupName; }
        public string GroupName { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public sealed class ImageNameAttribute : Attribute {
        public ImageNameAttribute(string imageName) { ImageName = imageName; }
        public string ImageName { get; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultClassOptionsAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public sealed class EditorAliasAttribute : Attribute {
        public EditorAliasAttribute(string alias) { Alias = alias; }
        public string Alias { get; }
    }
}
