// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Persistent.Base.ModelAdapter;

namespace DevExpress.Persistent.Base {
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class VisibleInDetailViewAttribute : ModelExportedBoolValueAttribute {
        public VisibleInDetailViewAttribute(bool value) : base(value) { }
    }
}
