/*
 * Declares the stored per-type permission entry that belongs to a type permission owner.
 */
using System;
using DevExpress.ExpressApp.DC;
using Fentania.Base;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using System.ComponentModel;

namespace Fentania.Security.DC {
    [DomainComponent]
    [ImageName("BO_Security_Permission_Type")]
    [XafDisplayName("Type Operation Permissions")]
    public interface IDCSecuritySystemTypePermissionObject : IDCSecuritySystemTypePermissionsObjectBase, IOperationPermissionProvider {
        /// <summary>
        /// Owner is not persisted; the link is saved in PersistentOwner, which the owner's
        /// TypePermissions collection uses as its back reference.
        /// </summary>
        [NonPersistentDc, VisibleInListView(false), VisibleInDetailView(false)]
        IDCSecuritySystemTypePermissionsObjectOwner Owner { get; set; }
        [PersistentDc, Browsable(false)]
        XPWeakReferenceStruct PersistentOwner { get; set; }
    }
}
