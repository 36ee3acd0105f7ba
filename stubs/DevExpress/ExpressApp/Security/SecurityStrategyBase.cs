// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.ExpressApp.Security {
    // Logs on through its Authentication; the user is whatever object the authentication returns,
    // kept in the object space it was found in.
    public abstract class SecurityStrategyBase : ISecurityStrategyBase {
        private AuthenticationBase authentication;
        private Type userType;

        protected SecurityStrategyBase() { }
        protected SecurityStrategyBase(Type userType, AuthenticationBase authentication) {
            UserType = userType;
            Authentication = authentication;
        }

        public event EventHandler LoggedOn;
        public event EventHandler LoggedOff;

        // The user type is handed to the authentication, which looks users up by it.
        public Type UserType {
            get { return userType; }
            set {
                userType = value;
                if (authentication != null && value != null) authentication.UserType = value;
            }
        }
        public AuthenticationBase Authentication {
            get { return authentication; }
            set {
                authentication = value;
                if (value != null && userType != null) value.UserType = userType;
            }
        }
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
        protected IObjectSpace LogonObjectSpace { get; private set; }

        public virtual void Logon(IObjectSpace objectSpace) {
            if (Authentication == null)
                throw new InvalidOperationException("The security strategy has no authentication.");
            object user = Authentication.Authenticate(objectSpace);
            if (user == null)
                throw new AuthenticationException(string.Empty, "The logon parameters name no user.");
            ISecurityUser securityUser = user as ISecurityUser;
            if (securityUser != null && !securityUser.IsActive)
                throw new AuthenticationException(securityUser.UserName, "The user is not active.");
            SetUser(user, objectSpace);
            if (LoggedOn != null) LoggedOn(this, EventArgs.Empty);
        }

        public virtual void Logoff() {
            SetUser(null, null);
            if (Authentication != null) Authentication.ClearSecuredLogonParameters();
            if (LoggedOff != null) LoggedOff(this, EventArgs.Empty);
        }

        protected virtual void SetUser(object user, IObjectSpace objectSpace) {
            if (LogonObjectSpace != null && LogonObjectSpace != objectSpace) LogonObjectSpace.Dispose();
            LogonObjectSpace = objectSpace;
            User = user;
            UserId = user != null ? objectSpace.GetKeyValue(user) : null;
        }

        public virtual IList<Type> GetBusinessClasses() {
            List<Type> result = new List<Type>();
            if (UserType != null) result.Add(UserType);
            if (Authentication != null) result.AddRange(Authentication.GetBusinessClasses().Where(t => t != null && !result.Contains(t)));
            return result;
        }
    }
}
