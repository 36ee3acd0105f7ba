// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Security {
    // Logs on through its Authentication; the user is whatever object the authentication returns.
    public class SecurityStrategy : ISecurityStrategyBase {
        public SecurityStrategy() { }
        public SecurityStrategy(Type userType, AuthenticationBase authentication) {
            UserType = userType;
            Authentication = authentication;
        }

        public event EventHandler LoggedOn;
        public event EventHandler LoggedOff;

        public Type UserType { get; set; }
        public AuthenticationBase Authentication { get; set; }
        public object User { get; private set; }
        public object UserId { get; private set; }
        public bool IsAuthenticated {
            get { return User != null; }
        }
        public virtual string UserName {
            get {
                ISecurityUser user = User as ISecurityUser;
                return user != null ? user.UserName : (User != null ? User.ToString() : string.Empty);
            }
        }
        public object LogonParameters {
            get { return Authentication != null ? Authentication.LogonParameters : null; }
        }

        public virtual void Logon(IObjectSpace objectSpace) {
            if (Authentication == null)
                throw new InvalidOperationException("The security strategy has no authentication.");
            object user = Authentication.Authenticate(objectSpace);
            if (user == null)
                throw new AuthenticationException(string.Empty, "The logon parameters name no user.");
            ISecurityUser securityUser = user as ISecurityUser;
            if (securityUser != null && !securityUser.IsActive)
                throw new AuthenticationException(securityUser.UserName, "The user is not active.");
            User = user;
            UserId = objectSpace.GetKeyValue(user);
            if (LoggedOn != null) LoggedOn(this, EventArgs.Empty);
        }

        public virtual void Logoff() {
            User = null;
            UserId = null;
            if (Authentication != null) Authentication.ClearSecuredLogonParameters();
            if (LoggedOff != null) LoggedOff(this, EventArgs.Empty);
        }

        public virtual IList<Type> GetBusinessClasses() {
            List<Type> result = new List<Type>();
            if (UserType != null) result.Add(UserType);
            if (Authentication != null) result.AddRange(Authentication.GetBusinessClasses().Where(t => t != null && !result.Contains(t)));
            return result;
        }
    }
}
