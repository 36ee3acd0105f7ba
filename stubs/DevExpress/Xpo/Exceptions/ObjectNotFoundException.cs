// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo.Exceptions {
    [Serializable]
    public class ObjectNotFoundException : Exception {
        public ObjectNotFoundException(string message) : base(message) { }
    }
}
