// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Data.Filtering.Exceptions {
    [Serializable]
    public class InvalidPropertyPathException : Exception {
        public InvalidPropertyPathException(string message) : base(message) { }
    }
}
