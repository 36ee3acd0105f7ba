// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    // A persistent note; callers only derive from it.
    public class Note : BaseObject {
        public Note(Session session) : base(session) { }
        public string Text {
            get { return GetPropertyValue<string>("Text"); }
            set { SetPropertyValue("Text", value); }
        }
    }
}
