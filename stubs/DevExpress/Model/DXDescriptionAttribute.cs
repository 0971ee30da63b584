// Stand-in for the application framework's interface members' description (DXDescriptionAttribute).
using System;

namespace DevExpress.ExpressApp.Model {
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DXDescriptionAttribute : Attribute {
        public DXDescriptionAttribute(string description) { Description = description; }
        public string Description { get; }
    }
}
