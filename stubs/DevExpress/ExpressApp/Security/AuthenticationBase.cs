// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;

namespace DevExpress.ExpressApp.Security {
    // Finds the user that the logon parameters name; the project's authentication classes derive from it.
    public abstract class AuthenticationBase {
        private object logonParameters;

        public virtual object LogonParameters {
            get { return logonParameters; }
        }
        public virtual void SetLogonParameters(object logonParameters) {
            this.logonParameters = logonParameters;
        }
        public virtual Type UserType { get; set; }
        public virtual bool AskLogonParametersViaUI {
            get { return true; }
        }
        public virtual bool IsLogoffEnabled {
            get { return true; }
        }
        public virtual IList<Type> GetBusinessClasses() {
            return logonParameters != null ? new Type[] { logonParameters.GetType() } : new Type[0];
        }
        // Whether the member is one the authentication itself reads (user name, password).
        public virtual bool IsSecurityMember(object theObject, string memberName) {
            return false;
        }
        public virtual void ClearSecuredLogonParameters() {
        }
        // Returns the user object, or throws when the parameters name no valid user.
        public abstract object Authenticate(IObjectSpace objectSpace);
    }
}
