// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo.DB.Exceptions {
    [Serializable]
    public class ConstraintViolationException : Exception {
        public ConstraintViolationException(string message) : base(message) { }
    }

    [Serializable]
    public class LockingException : Exception {
        public LockingException(string message) : base(message) { }
    }
}
