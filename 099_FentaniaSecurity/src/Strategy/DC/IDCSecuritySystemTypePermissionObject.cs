/*
 * Declares the type permission, mapped to its own table under the type-permission base. It adds a
 * hidden Owner pointing to an IDCSecuritySystemTypePermissionsObjectOwner whose TypePermissions
 * list back-references it.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.Security.Strategy.DC {
    [ImageName("BO_Security_Permission_Type")]
    [MapInheritance(MapInheritanceType.OwnTable)]
    [XafDisplayName("Type Operation Permissions")]
    [DomainComponent]
    public interface IDCSecuritySystemTypePermissionObject : IDCSecuritySystemTypePermissionsObjectBase, IOperationPermissionProvider {
		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		IDCSecuritySystemTypePermissionsObjectOwner Owner { get; set; }
	}
}
