// Stand-in for the DevExpress framework, which is not available here.
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo {
    // The stored record of a persistent class, referred to by number.
    public class XPObjectType : XPBaseObject {
        public XPObjectType(Session session) : base(session) { }
        public XPObjectType(Session session, string assemblyName, string typeName) : base(session) {
            AssemblyName = assemblyName;
            TypeName = typeName;
        }

        [Key(true)]
        public int Oid {
            get { return GetPropertyValue<int>("Oid"); }
            set { SetPropertyValue("Oid", value); }
        }
        [Indexed]
        public string TypeName {
            get { return GetPropertyValue<string>("TypeName"); }
            set { SetPropertyValue("TypeName", value); }
        }
        public string AssemblyName {
            get { return GetPropertyValue<string>("AssemblyName"); }
            set { SetPropertyValue("AssemblyName", value); }
        }
        // Null when the class can no longer be found.
        [NonPersistent]
        public XPClassInfo TypeClassInfo {
            get { return Session.Dictionary.QueryClassInfo(AssemblyName, TypeName); }
        }
        [NonPersistent]
        public bool IsValidType {
            get { return TypeClassInfo != null; }
        }
    }
}
