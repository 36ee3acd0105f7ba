// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Utils {
    [AttributeUsage(AttributeTargets.Class)]
    public class ToolboxTabNameAttribute : Attribute {
        public ToolboxTabNameAttribute(string tabName) {
            TabName = tabName;
        }
        public string TabName { get; private set; }
    }
}
