/*
 * Declares the stored shape of a member-level permission entry: a text list of members with read
 * and write flags, attached to a type permission owner. The link to the owner is stored only
 * through the PersistentOwner weak reference, while Owner itself is not persisted.
 */
using System;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;
using Fentania.Base;
using System.ComponentModel;

namespace Fentania.Security.DC {
    [DomainComponent]
    [DefaultListViewOptions(true, NewItemRowPosition.Top)]
    [DevExpress.ExpressApp.DC.XafDefaultProperty("Members")]
    [ImageName("BO_Security_Permission_Member")]
    [XafDisplayName("Member Operation Permissions")]
    public interface IDCSecuritySystemMemberPermissionsObject : IOperationPermissionProvider {
        /// <summary>
        /// RowCount 0 is set as the model default and the field size is unlimited, so the member
        /// text has no length cap.
        /// </summary>
        [ModelDefault("RowCount", "0"), FieldSize(FieldSizeAttribute.Unlimited), VisibleInListView(true)]
        string Members { get; set; }
        [VisibleInDetailView(false), VisibleInListView(false)]
        bool AllowRead { get; set; }
        [VisibleInDetailView(false), VisibleInListView(false)]
        bool AllowWrite { get; set; }
        [DisplayName("Read"), NonPersistentDc]
        Nullable<bool> EffectiveRead { get; set; }
        [NonPersistentDc, DisplayName("Write")]
        Nullable<bool> EffectiveWrite { get; set; }
        [VisibleInListView(false), VisibleInDetailView(false), NonPersistentDc]
        IDCSecuritySystemTypePermissionsObjectBase Owner { get; set; }
        [PersistentDc, Browsable(false)]
        XPWeakReferenceStruct PersistentOwner { get; set; }
    }
}
