/*
 * Supplies the behaviour of an owner of type permissions: it creates type permission objects in
 * the owner's object space, flattens their operation permissions into one list, and exposes a
 * matrix view over them. The matrix is built on first read of TypePermissionMatrix and cached in a
 * field. Loading the object clears that field, so the next read rebuilds the matrix from the
 * current TypePermissions list. The owner reports no child permission providers.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using Fentania.DC;
using Fentania.Security.DC.PermissionMatrix;

namespace Fentania.Security.DC
{
    [DomainLogic(typeof(IDCSecuritySystemTypePermissionsObjectOwner))]
    public class DCSecuritySystemTypePermissionsObjectOwnerLogic : DomainLogicBase2<IDCSecuritySystemTypePermissionsObjectOwner>
    {
        private DCTypePermissionMatrix _matrix;

        public DCSecuritySystemTypePermissionsObjectOwnerLogic(IDCSecuritySystemTypePermissionsObjectOwner instance) : base(instance) { }

        public override void _OnLoaded() {
            base._OnLoaded();
            // Drops the cached matrix so that the next access rebuilds it from the freshly loaded
            // permissions.
            _matrix = null;
        }

        /// <summary>
        /// The new permission is created in the owner's own object space and added to the owner's
        /// collection, so both are tracked by the same object space.
        /// </summary>
        public IDCSecuritySystemTypePermissionObject CreateItem(Type targetType) {
            IDCSecuritySystemTypePermissionObject permission = ObjectSpace.CreateObject<IDCSecuritySystemTypePermissionObject>();
            permission.TargetType = targetType;
            Instance.TypePermissions.Add(permission);
            return permission;
        }

        public IEnumerable<IOperationPermission> GetPermissions() {
            List<IOperationPermission> res = new List<IOperationPermission>();
            // Each permission object may yield several operation permissions, and all of them are
            // concatenated in collection order.
            foreach(IDCSecuritySystemTypePermissionObject permission in Instance.TypePermissions) {
                res.AddRange(permission.GetPermissions());
            }
            return res;
        }

        public IList<DCTypePermissionMatrixItem> TypePermissionMatrix {
            get {
                if(_matrix == null) {
                    _matrix = new DCTypePermissionMatrix(Instance, Instance.TypePermissions);
                }
                return _matrix.TypePermissions;
            }
        }

        public IList<IDCSecuritySystemTypePermissionObject> TypePermissions {
            get {
                return GetWeakList<IDCSecuritySystemTypePermissionObject>("TypePermissions");
            }
        }

        public IEnumerable<IOperationPermissionProvider> GetChildren() {
            return new IOperationPermissionProvider[] { };
        }
    }
}
