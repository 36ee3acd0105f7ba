/*
 * Declares domain-component contracts for action execute permissions and for the objects that hold
 * them. Each permission names an action by ActionId and carries an AllowExecute flag, while
 * Controller and Action are read-only. The owner link is kept twice: Owner is not persisted, and
 * PersistentOwner is a stored weak reference that the owner's ActionPermissions list uses as its
 * back reference. The owner is itself non-persistent and also exposes an aggregated matrix of
 * DCActionPermissionMatrixItem rows.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.Base;
using Fentania.Security.DC.PermissionMatrix;

namespace Fentania.Security.DC
{
	[DevExpress.ExpressApp.DC.DomainComponent()]
	[DevExpress.Persistent.Base.ImageName("BO_Security_Permission_Action")]
	[DevExpress.ExpressApp.DC.XafDisplayName("Action Operation Permissions")]
	[DevExpress.ExpressApp.DC.XafDefaultProperty("Action")]
	[DevExpress.ExpressApp.DefaultListViewOptions(true, DevExpress.ExpressApp.NewItemRowPosition.Top)]
	public interface IDCSecuritySystemActionOperationPermissionObject : IOperationPermissionProvider
	{
		string Controller { get; }
		string Action { get; }
		/// <summary>
		/// ActionId is the stored identity of the action, and required-field validation rejects a
		/// permission saved without it.
		/// </summary>
		[DevExpress.Persistent.Base.VisibleInDetailView(false)]
		[DevExpress.Persistent.Base.VisibleInListView(false)]
		[DevExpress.Persistent.Validation.RuleRequiredField()]
		string ActionId { get; set; }
		bool AllowExecute { get; set; }
		[NonPersistentDc]
		[DevExpress.Persistent.Base.VisibleInDetailView(false)]
		[DevExpress.Persistent.Base.VisibleInListView(false)]
		IDCSecuritySystemActionOperationPermissionObjectOwner Owner { get; set; }
		/// <summary>
		/// The weak reference stores the owner's type and key instead of a typed foreign key, so
		/// owners of differing persisted types can hold these rows.
		/// </summary>
		[PersistentDc]
		[Browsable(false)]
		XPWeakReferenceStruct PersistentOwner { get; set; }
	}
	[DevExpress.ExpressApp.DC.DomainComponent()]
	[DevExpress.ExpressApp.DC.NonPersistentDc()]
	public interface IDCSecuritySystemActionOperationPermissionObjectOwner : IOperationPermissionProvider, IPermissionMatrixActionPermissionsOwner
	{
		[System.ComponentModel.DisplayName("Action Access Permissions")]
		[DevExpress.ExpressApp.DC.Aggregated]
		IList<DCActionPermissionMatrixItem> ActionPermissionMatrix { get; }
		[BackReferenceProperty("PersistentOwner")]
		[DevExpress.ExpressApp.DC.Aggregated]
		[DevExpress.ExpressApp.DC.NonPersistentDc()]
		[DevExpress.Persistent.Base.VisibleInDetailView(false)]
		IList<IDCSecuritySystemActionOperationPermissionObject> ActionPermissions { get; }
	}
}
