// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.DC {
    // The default base class of the classes made for domain components: a Guid key.
    [NonPersistent]
    public abstract class DCBaseObject : XPCustomObject {
        private Guid oid;

        protected DCBaseObject(Session session) : base(session) {
        }
        [Key(true)]
        public Guid Oid {
            get { return oid; }
            set { oid = value; }
        }
    }
}
