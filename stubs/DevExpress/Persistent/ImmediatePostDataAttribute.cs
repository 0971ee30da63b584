// Stand-in for the framework's business-class attribute offered by the business object editor (DevExpress.Persistent.Base).
using System;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ImmediatePostDataAttribute : Attribute { }
}
