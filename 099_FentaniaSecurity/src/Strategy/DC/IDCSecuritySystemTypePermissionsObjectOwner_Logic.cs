/*
 * Supplies domain logic for a DC owner of type permissions. It creates new type permission
 * objects, gathers all their permissions into one flat list, and exposes them through a matrix
 * that is built once and then cached.
 */
using DevExpress.Data.Filtering;
using System;
using System.Collections.Generic;
using System.Collections;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.DC.Xpo;
using DevExpress.Xpo.Metadata.Helpers;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo.DB;

using DevExpress.ExpressApp.DC;
using Fentania.Security.Strategy.DC.PermissionMatrix;
using DevExpress.ExpressApp;

namespace Fentania.Security.Strategy.DC
{
    [DomainLogic(typeof(IDCSecuritySystemTypePermissionsObjectOwner))]
    public class IDCSecuritySystemTypePermissionsObjectOwner_Logic
    {
        /// <summary>
        /// Caches the matrix over TypePermissions; it is built on first request and cleared in
        /// OnLoaded, so a reloaded object does not show a stale matrix.
        /// </summary>
        private DCTypePermissionMatrix matrix;

        public void OnLoaded()
        {
            this.matrix = null;
        }

        /// <summary>
        /// Creates the type permission in the given object space, sets its TargetType through the
        /// base interface and adds it to this owner's TypePermissions, leaving only the commit to
        /// the caller.
        /// </summary>
        public IDCSecuritySystemTypePermissionObject CreateItem(IDCSecuritySystemTypePermissionsObjectOwner instance, IObjectSpace objectSpace, Type targetType)
        {
            IDCSecuritySystemTypePermissionObject typePermissionObject = objectSpace.CreateObject<IDCSecuritySystemTypePermissionObject>();
            ((IDCSecuritySystemTypePermissionsObjectBase)typePermissionObject).TargetType = targetType;
            instance.TypePermissions.Add(typePermissionObject);
            return typePermissionObject;
        }
        /// <summary>
        /// Concatenates the permissions of every type permission object; an empty collection yields
        /// an empty list.
        /// </summary>
        public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemTypePermissionsObjectOwner instance)
        {
            List<IOperationPermission> list = new List<IOperationPermission>();
            foreach (IDCSecuritySystemTypePermissionObject typePermissionObject in instance.TypePermissions)
            {
                list.AddRange(typePermissionObject.GetPermissions());
            }
            return list;
        }

        public IList<DCTypePermissionMatrixItem> Get_TypePermissionMatrix(IDCSecuritySystemTypePermissionsObjectOwner instance)
        {
            if(this.matrix == null) {
                this.matrix = new DCTypePermissionMatrix(instance, instance.TypePermissions);
            }
            return this.matrix.TypePermissions;
        }
        public IEnumerable<IOperationPermissionProvider> GetChildren(IDCSecuritySystemTypePermissionsObjectOwner instance)
        {
            return new IOperationPermissionProvider[0];
        }
    }
}
