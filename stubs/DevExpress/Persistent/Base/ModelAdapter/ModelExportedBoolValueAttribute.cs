// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Persistent.Base.ModelAdapter {
    // A bool that the application model takes over from a member, e.g. VisibleInListView(false).
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public abstract class ModelExportedBoolValueAttribute : Attribute {
        protected ModelExportedBoolValueAttribute(bool value) {
            Value = value;
        }
        public bool Value { get; private set; }
    }
}
