// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo;

namespace DevExpress.Persistent.BaseImpl {
    public enum OidInitializationMode { AfterConstruction, OnSaving }

    // Persistent base class keyed by a Guid Oid.
    public class BaseObject : XPCustomObject {
        public static OidInitializationMode OidInitializationMode = OidInitializationMode.AfterConstruction;

        public BaseObject(Session session) : base(session) { }

        [DevExpress.Xpo.Persistent("Oid"), Key]
        public Guid Oid {
            get { return GetPropertyValue<Guid>("Oid"); }
            set { SetPropertyValue<Guid>("Oid", value); }
        }

        public override void AfterConstruction() {
            base.AfterConstruction();
            if (OidInitializationMode == OidInitializationMode.AfterConstruction)
                Oid = Guid.NewGuid();
        }

        protected override void OnSaving() {
            if (Oid == Guid.Empty)
                Oid = Guid.NewGuid();
            base.OnSaving();
        }
    }
}
