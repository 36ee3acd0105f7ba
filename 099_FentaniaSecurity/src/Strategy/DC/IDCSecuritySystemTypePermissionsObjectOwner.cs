/*
 * Declares an owner of type permissions. TypePermissions is the aggregated list of
 * IDCSecuritySystemTypePermissionObject items, hidden in detail views, that point back through
 * Owner. TypePermissionMatrix is the aggregated list shown as Data Access Permissions. The
 * inherited CreateItem returns a type permission for a given target type.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;
using Fentania.Security.Strategy.DC.PermissionMatrix;
namespace Fentania.Security.Strategy.DC {
    [XafDisplayName("Type Operation Permissions Owner")]
    [DeferredDeletion(false)]
    [DomainComponent]
    public interface IDCSecuritySystemTypePermissionsObjectOwner : IPermissionMatrixTypePermissionsOwner, IOperationPermissionProvider {
		[DisplayName("Data Access Permissions")]
        [DevExpress.ExpressApp.DC.Aggregated]
        IList<DCTypePermissionMatrixItem> TypePermissionMatrix { get; }
		[DevExpress.ExpressApp.DC.Aggregated]
		[VisibleInDetailView(false)]
		[BackReferenceProperty("Owner")]
		IList<IDCSecuritySystemTypePermissionObject> TypePermissions { get; }
	}
}
