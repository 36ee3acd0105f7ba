// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.Xpo.Exceptions {
    // Several errors of one commit, thrown together.
    [Serializable]
    public class ExceptionBundleException : Exception {
        public ExceptionBundleException(string message) : base(message) { }
    }
}
