// Stand-in for the DevExpress framework, which is not available here.
using System;

namespace DevExpress.ExpressApp {
    [Serializable]
    public class UserFriendlyException : Exception, IUserFriendlyException {
        public UserFriendlyException(string message) : base(message) { }
        public UserFriendlyException(Exception exception) : base(exception.Message, exception) { }
    }
}
