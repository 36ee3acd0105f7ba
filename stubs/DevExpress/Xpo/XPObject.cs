// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Xpo {
    // Persistent base class keyed by an int Oid that the store numbers on first commit.
    public abstract class XPObject : XPCustomObject {
        protected XPObject(Session session) : base(session) { }

        [Persistent("Oid"), Key(true)]
        public int Oid {
            get { return GetPropertyValue<int>("Oid"); }
            set { SetPropertyValue("Oid", value); }
        }
    }
}
