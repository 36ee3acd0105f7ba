/*
 * Carries one permission check to CustomIsGranted handlers, with the base decision already stored
 * in IsGranted. Handlers add keyed entries and set Handled, and the processor then returns the AND
 * of every entry.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Security {
    public class CustomIsGrantedEventArgs : HandledEventArgs {
        public ServerPermissionRequest PermissionRequest { get; private set; }
        public IPermissionDictionary Permissions { get; private set; }
        public bool NeedToCheckBackReference { get; private set; }
        public BoolList IsGranted { get; private set; }

        public CustomIsGrantedEventArgs(ServerPermissionRequest permissionRequest, IPermissionDictionary permissions,
            bool needToCheckBackReference, bool baseIsGranted) {
            PermissionRequest = permissionRequest;
            Permissions = permissions;
            NeedToCheckBackReference = needToCheckBackReference;
            // With AND, one false entry denies access. For example, a base of true plus a handler
            // entry of false gives false.
            IsGranted = new BoolList(true, BoolListOperatorType.And);
            IsGranted[FentaniaServerPermissionRequestProcessor.BaseGrantedKey] = baseIsGranted;
        }
    }
}
