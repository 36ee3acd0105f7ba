// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base {
    // The member's place among its class's members (the model member's Index).
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class IndexAttribute : Attribute {
        public IndexAttribute(int value) {
            Value = value;
        }
        public int Value { get; private set; }
    }
}
