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
        // A new object gets its key at once, so that it can be referred to before it is saved.
        public override void AfterConstruction() {
            oid = XpoDefault.NewGuid();
            base.AfterConstruction();
        }
        [Key(true)]
        public Guid Oid {
            get { return oid; }
            set { oid = value; }
        }
        // Tells objects apart (callers build cache keys from it): the class and the key.
        public override string ToString() {
            return GetType().Name + "(" + oid + ")";
        }
    }
}
