// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp {
    // Holds the current security strategy; web programs keep one per session through ValueManager.
    public static class SecuritySystem {
        private static IValueManager<ISecurityStrategyBase> Manager {
            get { return ValueManager.GetValueManager<ISecurityStrategyBase>("SecuritySystem.Instance"); }
        }
        public static ISecurityStrategyBase Instance {
            get { return Manager.Value; }
        }
        public static void SetInstance(ISecurityStrategyBase security) {
            Manager.Value = security;
        }
        public static object CurrentUser {
            get { return Instance != null ? Instance.User : null; }
        }
        public static object CurrentUserId {
            get { return Instance != null ? Instance.UserId : null; }
        }
        public static string CurrentUserName {
            get { return Instance != null ? Instance.UserName : string.Empty; }
        }
        public static Type UserType {
            get { return Instance != null ? Instance.UserType : null; }
        }
        public static object LogonParameters {
            get { return Instance != null ? Instance.LogonParameters : null; }
        }
        // With no security, or one that answers no requests, everything is granted.
        public static bool IsGranted(IPermissionRequest permissionRequest) {
            IRequestSecurity security = Instance as IRequestSecurity;
            return security == null || security.IsGranted(permissionRequest);
        }
        public static void Demand(IPermissionRequest permissionRequest) {
            if (!IsGranted(permissionRequest)) {
                throw new System.Security.SecurityException(string.Format("Access is denied: {0}.", permissionRequest.GetHashObject()));
            }
        }
        public static void ReloadPermissions() {
            IRequestSecurity security = Instance as IRequestSecurity;
            if (security != null) security.ReloadPermissions();
        }
    }
}
