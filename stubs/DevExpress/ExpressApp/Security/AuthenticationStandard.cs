// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base.Security;

namespace DevExpress.ExpressApp.Security {
    public interface IAuthenticationStandard {
    }

    // Logs on the stored user whose UserName and password match the logon parameters.
    public class AuthenticationStandard : AuthenticationBase, IAuthenticationStandard {
        private object logonParameters;
        private Type logonParametersType;

        public AuthenticationStandard() : this(null, typeof(AuthenticationStandardLogonParameters)) {
        }
        public AuthenticationStandard(Type userType, Type logonParametersType) {
            UserType = userType;
            LogonParametersType = logonParametersType;
        }
        // Changing the type drops parameters of another type; they are made again on first read.
        public Type LogonParametersType {
            get { return logonParametersType; }
            set {
                logonParametersType = value;
                if (logonParameters != null && (value == null || !value.IsInstanceOfType(logonParameters))) logonParameters = null;
            }
        }
        public override object LogonParameters {
            get {
                if (logonParameters == null && logonParametersType != null) logonParameters = Activator.CreateInstance(logonParametersType);
                return logonParameters;
            }
        }
        public override void SetLogonParameters(object logonParameters) {
            this.logonParameters = logonParameters;
        }
        public override void ClearSecuredLogonParameters() {
            AuthenticationStandardLogonParameters parameters = logonParameters as AuthenticationStandardLogonParameters;
            if (parameters != null) parameters.Password = null;
        }
        public override IList<Type> GetBusinessClasses() {
            return new[] { UserType, LogonParametersType }.Where(t => t != null).ToList();
        }
        public override bool IsSecurityMember(object theObject, string memberName) {
            return theObject is IAuthenticationStandardUser && (memberName == "UserName" || memberName == "StoredPassword");
        }
        public override object Authenticate(IObjectSpace objectSpace) {
            AuthenticationStandardLogonParameters parameters = LogonParameters as AuthenticationStandardLogonParameters;
            if (parameters == null) throw new InvalidOperationException("The logon parameters are not AuthenticationStandardLogonParameters.");
            if (UserType == null) throw new InvalidOperationException("The authentication has no user type.");
            IAuthenticationStandardUser user = objectSpace.FindObject(UserType, new BinaryOperator("UserName", parameters.UserName ?? string.Empty)) as IAuthenticationStandardUser;
            if (user == null || !user.ComparePassword(parameters.Password)) {
                throw new AuthenticationException(parameters.UserName, string.Format("Login failed for '{0}'. Make sure your user name and password are correct.", parameters.UserName));
            }
            return user;
        }
    }
}
