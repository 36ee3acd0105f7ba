/*
 * Declares an owner of action permissions. ActionPermissions is an aggregated list, hidden in
 * detail views, whose items point back through their Owner property. ActionPermissionMatrix is the
 * aggregated list shown as Action Access Permissions. DeferredDeletion(false) makes XPO remove
 * deleted rows at once instead of marking them.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Security.Strategy.DC.PermissionMatrix;
using System.Collections.Generic;

namespace Fentania.Security.Strategy.DC {
    [DomainComponent]
    [DeferredDeletion(false)]
    public interface IDCSecuritySystemActionOperationPermissionObjectOwner : IPermissionMatrixActionPermissionsOwner, IOperationPermissionProvider {
		[DisplayName("Action Access Permissions")]
        [DevExpress.ExpressApp.DC.Aggregated]
        IList<DCActionPermissionMatrixItem> ActionPermissionMatrix { get; }

		[DevExpress.ExpressApp.DC.Aggregated, VisibleInDetailView(false)]
		[BackReferenceProperty("Owner")]
		IList<IDCSecuritySystemActionOperationPermissionObject> ActionPermissions { get; }
	}
}
