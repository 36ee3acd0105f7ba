// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Persistent.Base.ModelAdapter;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class VisibleInListViewAttribute : ModelExportedBoolValueAttribute {
        public VisibleInListViewAttribute(bool value) : base(value) { }
    }
}
