// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.Workflow.Xpo {
    // A key of a workflow instance in the instance store.
    public class XpoInstanceKey : BaseObject {
        public XpoInstanceKey(Session session) : base(session) { }
        public Guid InstanceId {
            get { return GetPropertyValue<Guid>("InstanceId"); }
            set { SetPropertyValue("InstanceId", value); }
        }
    }
}
