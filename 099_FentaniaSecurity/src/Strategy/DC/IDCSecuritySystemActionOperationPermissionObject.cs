/*
 * Declares a domain-component permission record for one action: AllowExecute is its only settable
 * permission flag, ActionId identifies the action, and Owner ties it back to the owner's
 * ActionPermissions list.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Security;
namespace Fentania.Security.Strategy.DC {
	[XafDefaultProperty("Action")]
	[DomainComponent]
	[ImageName("BO_Security_Permission_Action")]
	[DefaultListViewOptions(true, NewItemRowPosition.Top)]
	[XafDisplayName("Action Operation Permissions")]
	public interface IDCSecuritySystemActionOperationPermissionObject : IOperationPermissionProvider {
		string Controller { get; }
		string Action { get; }
		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		IDCSecuritySystemActionOperationPermissionObjectOwner Owner { get; set; }
		/// <summary>
		/// ActionId fails validation when empty, yet it is hidden from both list and detail views.
		/// </summary>
		[VisibleInDetailView(false)]
		[VisibleInListView(false)]
		[RuleRequiredField]
		string ActionId { get; set; }
		bool AllowExecute { get; set; }
	}
}
