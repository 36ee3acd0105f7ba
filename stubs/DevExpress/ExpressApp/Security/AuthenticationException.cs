// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp.Security {
    public class AuthenticationException : Exception {
        public AuthenticationException(string userName, string message) : base(message) {
            UserName = userName;
        }
        public string UserName { get; private set; }
    }
}
