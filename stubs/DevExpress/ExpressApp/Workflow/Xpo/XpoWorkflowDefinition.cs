// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Workflow.Xpo {
    // A workflow definition kept as a persistent class; its unique id is its key.
    public class XpoWorkflowDefinition : BaseObject, IWorkflowDefinition {
        public XpoWorkflowDefinition(Session session) : base(session) { }
        public string Name {
            get { return GetPropertyValue<string>("Name"); }
            set { SetPropertyValue("Name", value); }
        }
        [Size(SizeAttribute.Unlimited)]
        public string Xaml {
            get { return GetPropertyValue<string>("Xaml"); }
            set { SetPropertyValue("Xaml", value); }
        }
        public bool IsActive {
            get { return GetPropertyValue<bool>("IsActive"); }
            set { SetPropertyValue("IsActive", value); }
        }
        public string GetUniqueId() {
            return Oid.ToString();
        }
    }
}
