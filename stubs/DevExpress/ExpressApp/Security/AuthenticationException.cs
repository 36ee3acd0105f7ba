// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Security {
    // Serializable, so that it crosses application domains (a server's logon runs in its own).
    [Serializable]
    public class AuthenticationException : Exception {
        public AuthenticationException(string userName, string message) : base(message) {
            UserName = userName;
        }
        public AuthenticationException(string userName) : this(userName, string.Format("Cannot log on as '{0}'.", userName)) {
        }
        protected AuthenticationException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
        }
        public string UserName { get; private set; }
    }
}
