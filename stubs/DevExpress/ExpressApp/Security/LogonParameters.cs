// Stand-in for the DevExpress framework, which is not available here.
using System.ComponentModel;

namespace DevExpress.ExpressApp.Security {
    // The user name and password a user logs on with.
    public class AuthenticationStandardLogonParameters {
        public AuthenticationStandardLogonParameters() { }
        public AuthenticationStandardLogonParameters(string userName, string password) {
            UserName = userName;
            Password = password;
        }
        public string UserName { get; set; }
        [PasswordPropertyText(true)]
        public string Password { get; set; }
    }

    // The new password a user must choose when logging on.
    public class ChangePasswordOnLogonParameters {
        [PasswordPropertyText(true)]
        public string NewPassword { get; set; }
        [PasswordPropertyText(true)]
        public string ConfirmPassword { get; set; }
    }

    // The old and new password when a user changes it.
    public class ChangePasswordParameters {
        [PasswordPropertyText(true)]
        public string OldPassword { get; set; }
        [PasswordPropertyText(true)]
        public string NewPassword { get; set; }
        [PasswordPropertyText(true)]
        public string ConfirmPassword { get; set; }
    }
}
