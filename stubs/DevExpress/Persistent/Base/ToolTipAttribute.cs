// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // The tooltip text shown for a member's editor.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class | AttributeTargets.Interface)]
    public class ToolTipAttribute : Attribute {
        public ToolTipAttribute(string toolTip) {
            ToolTip = toolTip;
        }
        public string ToolTip { get; private set; }
    }
}
