// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo {
    // Kept for the class's metadata; deleted objects are removed from the store either way.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class DeferredDeletionAttribute : Attribute {
        public DeferredDeletionAttribute() : this(true) { }
        public DeferredDeletionAttribute(bool enabled) {
            Enabled = enabled;
        }
        public bool Enabled { get; private set; }
    }
}
