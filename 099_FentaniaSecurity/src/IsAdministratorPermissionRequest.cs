/*
 * Defines a permission request asking whether the user holds administrator permission, and a
 * processor that grants it when the permission dictionary contains an IsAdministratorPermission.
 */
using System;
using System.Runtime.Serialization;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
namespace Fentania.Security {
    [Serializable]
    public class IsAdministratorPermissionRequest : IPermissionRequest {
        public IsAdministratorPermissionRequest() { }
		protected IsAdministratorPermissionRequest(SerializationInfo info, StreamingContext context) { }
        /// <summary>
        /// Every instance returns its type's full name, so all requests share one hash object.
        /// </summary>
        public object GetHashObject() {
            return GetType().FullName;
        }
    }
    public class IsAdministratorPermissionRequestProcessor : PermissionRequestProcessorBase<IsAdministratorPermissionRequest> {
        private readonly IPermissionDictionary _permissions;
        public IsAdministratorPermissionRequestProcessor(IPermissionDictionary permissions) {
            _permissions = permissions;
        }
        public override bool IsGranted(IsAdministratorPermissionRequest permissionRequest) {
            // Granted when at least one IsAdministratorPermission is present; its contents are not
            // inspected.
            return (_permissions.FindFirst<IsAdministratorPermission>() != null);
        }
    }
}
