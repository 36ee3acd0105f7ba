// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo.Exceptions {
    [Serializable]
    public class CannotLoadInvalidTypeException : Exception {
        public CannotLoadInvalidTypeException(string typeName) : base(string.Format("The '{0}' class cannot be found.", typeName)) {
            TypeName = typeName;
        }
        public string TypeName { get; private set; }
    }
}
