// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base.Security;

namespace DevExpress.ExpressApp.Security {
    // Logs on the stored user named after the account the program runs under; with
    // CreateUserAutomatically such a user is created on first logon.
    public class AuthenticationActiveDirectory : AuthenticationBase {
        private object logonParameters;

        public AuthenticationActiveDirectory() {
        }
        public AuthenticationActiveDirectory(Type userType, Type logonParametersType) {
            UserType = userType;
            LogonParametersType = logonParametersType;
        }
        public bool CreateUserAutomatically { get; set; }
        public Type LogonParametersType { get; set; }
        public override bool AskLogonParametersViaUI {
            get { return false; }
        }
        public override object LogonParameters {
            get {
                if (logonParameters == null && LogonParametersType != null) logonParameters = Activator.CreateInstance(LogonParametersType);
                return logonParameters;
            }
        }
        public override void SetLogonParameters(object logonParameters) {
            this.logonParameters = logonParameters;
        }
        public override IList<Type> GetBusinessClasses() {
            return new[] { UserType, LogonParametersType }.Where(t => t != null).ToList();
        }
        public override bool IsSecurityMember(object theObject, string memberName) {
            return theObject is IAuthenticationActiveDirectoryUser && memberName == "UserName";
        }
        public override object Authenticate(IObjectSpace objectSpace) {
            if (UserType == null) throw new InvalidOperationException("The authentication has no user type.");
            // The stub reads Environment.UserName, which is the bare account name without its
            // domain. DevExpress's class takes the Windows identity name, which carries the domain
            // as well, so the two do not find the same stored users.
            string userName = Environment.UserName;
            object user = objectSpace.FindObject(UserType, new BinaryOperator("UserName", userName), true);
            if (user == null && CreateUserAutomatically) {
                IAuthenticationActiveDirectoryUser created = (IAuthenticationActiveDirectoryUser)objectSpace.CreateObject(UserType);
                created.UserName = userName;
                objectSpace.CommitChanges();
                user = created;
            }
            if (user == null) throw new AuthenticationException(userName, string.Format("No user is registered for the account '{0}'.", userName));
            return user;
        }
    }
}
