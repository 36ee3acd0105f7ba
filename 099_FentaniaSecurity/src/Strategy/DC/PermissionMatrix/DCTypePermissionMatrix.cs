/*
 * Builds the type permission matrix with one row for each persistent type, plus non-persistent
 * types registered as additional secured types. XPO's object-type and module-info types are left
 * out. A type that already has a permission object gets a row wrapping that object; any other type
 * gets an empty row tied to the owner.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System.Linq;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.Strategy.DC.PermissionMatrix {
    public class DCTypePermissionMatrix {
        public DCTypePermissionMatrix(IPermissionMatrixTypePermissionsOwner owner, IEnumerable<IDCSecuritySystemTypePermissionObject> sourcePermissions) {
            var typePermissionsDictionary = new Dictionary<Type, IDCSecuritySystemTypePermissionObject>();
            foreach (IDCSecuritySystemTypePermissionObject typePermissionObject in sourcePermissions) {
                // When two permission objects share a target type, the later one replaces the
                // earlier one.
                typePermissionsDictionary[typePermissionObject.TargetType] = typePermissionObject;
            }
            TypePermissions = new List<DCTypePermissionMatrixItem>();
            IDCSecuritySystemTypePermissionObject typePermissionObj;
            foreach (ITypeInfo typeInfo in XafTypesInfo.Instance.PersistentTypes.Where(info => info.Type != null && info.Type != typeof(DevExpress.Xpo.XPObjectType) && info.Type != typeof(DevExpress.ExpressApp.Xpo.Updating.ModuleInfo) && (info.IsPersistent || SecurityStrategy.AdditionalSecuredTypes.Contains(info.Type)))) {
                TypePermissions.Add(typePermissionsDictionary.TryGetValue(typeInfo.Type, out typePermissionObj) ? new DCTypePermissionMatrixItem(typePermissionObj) : new DCTypePermissionMatrixItem(typeInfo.Type, owner));
            }
        }
        public IList<DCTypePermissionMatrixItem> TypePermissions { get; private set; }
    }
}
