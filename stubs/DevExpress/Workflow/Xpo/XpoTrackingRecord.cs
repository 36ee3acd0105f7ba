// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.Workflow.Xpo {
    // A tracking record of a workflow instance.
    public class XpoTrackingRecord : BaseObject {
        public XpoTrackingRecord(Session session) : base(session) { }
        public Guid InstanceId {
            get { return GetPropertyValue<Guid>("InstanceId"); }
            set { SetPropertyValue("InstanceId", value); }
        }
    }
}
