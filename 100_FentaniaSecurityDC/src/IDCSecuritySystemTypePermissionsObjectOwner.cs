/*
 * Declares the non-persisted owner of type permission entries, exposing them both as a matrix item
 * list and as the raw entry list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using Fentania.Security.DC.PermissionMatrix;
using DevExpress.Persistent.Base;

namespace Fentania.Security.DC {
    [DomainComponent, NonPersistentDc]
    [XafDisplayName("Type Operation Permissions Owner")]
    public interface IDCSecuritySystemTypePermissionsObjectOwner:  IPermissionMatrixTypePermissionsOwner, IOperationPermissionProvider{
        [DisplayName("Data Access Permissions"), Aggregated]
        IList<DCTypePermissionMatrixItem> TypePermissionMatrix { get; }
        /// <summary>
        /// Hidden in detail views; items join this list through their PersistentOwner back
        /// reference.
        /// </summary>
        [NonPersistentDc, Aggregated, BackReferenceProperty("PersistentOwner"), VisibleInDetailView(false)]
        IList<IDCSecuritySystemTypePermissionObject> TypePermissions { get; }
    }
}
