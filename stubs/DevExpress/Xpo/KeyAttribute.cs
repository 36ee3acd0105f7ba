// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // The object's key; with AutoGenerate an empty Guid key gets a new Guid and an int key the next number.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute {
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) {
            AutoGenerate = autoGenerate;
        }
        public bool AutoGenerate { get; set; }
    }
}
