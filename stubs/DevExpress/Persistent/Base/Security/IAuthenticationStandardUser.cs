// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.Persistent.Base.Security {
    // A user that logs on with a user name and password; only a hash of the password is kept.
    public interface IAuthenticationStandardUser {
        string UserName { get; }
        bool ChangePasswordOnFirstLogon { get; set; }
        bool ComparePassword(string password);
        void SetPassword(string password);
    }

    // A user that logs on as the account the program runs under.
    public interface IAuthenticationActiveDirectoryUser {
        string UserName { get; set; }
    }
}
