// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // Whether a class or member is offered as report data.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Property)]
    public class VisibleInReportsAttribute : Attribute {
        public VisibleInReportsAttribute() : this(true) { }
        public VisibleInReportsAttribute(bool value) {
            Value = value;
        }
        public bool Value { get; private set; }
    }
}
