// Stand-in for the DevExpress framework, which is not available here.
using System;
using DevExpress.ExpressApp.Security;

namespace DevExpress.ExpressApp.Editors {
    // Whether the current user may change, create or delete objects, asked of the security.
    public static class DataManipulationRight {
        public static bool CanEdit(Type objectType, string memberName, object targetObject, CollectionSourceBase collectionSource, IObjectSpace objectSpace) {
            return SecuritySystem.IsGranted(new ServerPermissionRequest(objectType, targetObject, memberName, SecurityOperations.Write));
        }
        public static bool CanRead(Type objectType, string memberName, object targetObject, CollectionSourceBase collectionSource, IObjectSpace objectSpace) {
            return SecuritySystem.IsGranted(new ServerPermissionRequest(objectType, targetObject, memberName, SecurityOperations.Read));
        }
        public static bool CanCreate(Type objectType, CollectionSourceBase collectionSource, IObjectSpace objectSpace) {
            return SecuritySystem.IsGranted(new ServerPermissionRequest(objectType, null, null, SecurityOperations.Create));
        }
        public static bool CanCreate(View view, Type objectType, CollectionSourceBase collectionSource, out string diagnosticInfo) {
            bool result = CanCreate(objectType, collectionSource, collectionSource != null ? collectionSource.ObjectSpace : null);
            diagnosticInfo = result ? string.Empty : "Creating " + objectType.Name + " is not allowed.";
            return result;
        }
        public static bool CanDelete(Type objectType, object targetObject, CollectionSourceBase collectionSource, IObjectSpace objectSpace) {
            return SecuritySystem.IsGranted(new ServerPermissionRequest(objectType, targetObject, null, SecurityOperations.Delete));
        }
    }
}
