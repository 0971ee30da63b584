// Stand-in for the framework's business-class attribute offered by the business object editor (DevExpress.Persistent.Base).
using System;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreatableItemAttribute : Attribute {
        public CreatableItemAttribute(bool isCreatableItem) { IsCreatableItem = isCreatableItem; }
        public bool IsCreatableItem { get; }
    }
}
