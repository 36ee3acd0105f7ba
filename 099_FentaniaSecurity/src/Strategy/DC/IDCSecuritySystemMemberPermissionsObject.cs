/*
 * Declares a member-level permission under a type permission. Members holds the member list as
 * text of unlimited length, and AllowRead and AllowWrite are the stored flags. Owner links it to
 * the IDCSecuritySystemTypePermissionsObjectBase whose MemberPermissions list back-references it.
 */
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.Strategy.DC {
	[XafDefaultProperty("Members")]
	[DomainComponent]
	[ImageName("BO_Security_Permission_Member")]
	[XafDisplayName("Member Operation Permissions")]
	[DevExpress.ExpressApp.DefaultListViewOptions(true, NewItemRowPosition.Top)]
	public interface IDCSecuritySystemMemberPermissionsObject : IOperationPermissionProvider {
		[DevExpress.ExpressApp.DC.FieldSize(-1)]
		[VisibleInListView(true)]
		[DevExpress.ExpressApp.Model.ModelDefault("RowCount", "0")]
		string Members { get; set; }
		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		bool AllowRead { get; set; }
		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		bool AllowWrite { get; set; }
		/// <summary>
		/// EffectiveRead and EffectiveWrite are nullable and not persisted. They carry the Read and
		/// Write captions, while the stored Allow flags stay hidden from views.
		/// </summary>
		[NonPersistentDc]
		[DisplayName("Read")]
		bool? EffectiveRead { get; set; }
		[NonPersistentDc]
		[DisplayName("Write")]
		bool? EffectiveWrite { get; set; }
		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		IDCSecuritySystemTypePermissionsObjectBase Owner { get; set; }
	}
}
