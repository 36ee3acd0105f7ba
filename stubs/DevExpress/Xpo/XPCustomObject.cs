// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo {
    public abstract class XPCustomObject : XPBaseObject {
        protected XPCustomObject(Session session) : base(session) { }
    }
}
