// Stand-in for the application framework's toolbox tab mark (ToolboxTabNameAttribute).
using System;

namespace DevExpress.ExpressApp.Model {
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ToolboxTabNameAttribute : Attribute {
        public ToolboxTabNameAttribute(string tabName) { TabName = tabName; }
        public string TabName { get; }
    }
}
