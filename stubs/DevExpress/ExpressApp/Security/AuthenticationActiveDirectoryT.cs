// Stand-in for the DevExpress framework, which is not available here.
namespace DevExpress.ExpressApp.Security {
    // Directory logon (the account the program runs under) with users of the type TUser.
    public class AuthenticationActiveDirectory<TUser> : AuthenticationActiveDirectory {
        public AuthenticationActiveDirectory() : base(typeof(TUser), null) {
        }
    }
}
