// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.DC.ClassGeneration {
    // Base of the link records of a many-to-many relation between domain components.
    [NonPersistent]
    public abstract class DCIntermediateObject : DCBaseObject {
        protected DCIntermediateObject(Session session) : base(session) {
        }
        public abstract object LeftObject { get; }
        public abstract object RightObject { get; }
        public abstract Type LeftObjectType { get; }
        public abstract Type RightObjectType { get; }
    }
}
