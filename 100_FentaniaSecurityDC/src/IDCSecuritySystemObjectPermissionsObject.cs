/*
 * Declares a criteria-based permission entry for objects of one type: a criteria string plus
 * delete, navigate, read and write flags, tied to a type permission owner. The stored Allow flags
 * are hidden in views, and the shown columns are the non-persisted nullable Effective values,
 * which can hold null besides true and false. As with member entries, only PersistentOwner is
 * stored as the owner link.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.Persistent.Base;
using Fentania.Base;
using System.ComponentModel;

namespace Fentania.Security.DC {
    [DefaultListViewOptions(true, NewItemRowPosition.Top)]
    [XafDefaultProperty("Criteria")]
    [ImageName("BO_Security_Permission_Object")]
    [ObjectCaptionFormat("{0:Owner.Object}, Criteria:{0:Criteria}")]
    [DomainComponent, XafDisplayName("Object Operation Permissions")]
    public interface IDCSecuritySystemObjectPermissionsObject: IOperationPermissionProvider{
        [VisibleInDetailView(false), VisibleInListView(false)]
        bool AllowDelete { get; set; }
        [VisibleInListView(false), VisibleInDetailView(false)]
        bool AllowNavigate { get; set; }
        [VisibleInListView(false), VisibleInDetailView(false)]
        bool AllowRead { get; set; }
        [VisibleInListView(false), VisibleInDetailView(false)]
        bool AllowWrite { get; set; }
        /// <summary>
        /// The criteria editor builds its expression against Owner.TargetType, so it depends on
        /// Owner being set to an object with its target type filled in.
        /// </summary>
        [CriteriaOptions("Owner.TargetType"), EditorAlias("PopupCriteriaPropertyEditor"), FieldSize(FieldSizeAttribute.Unlimited), VisibleInListView(true)]
        string Criteria { get; set; }
        [NonPersistentDc, XafDisplayName("Delete")]
        Nullable<bool> EffectiveDelete { get; set; }
        [XafDisplayName("Navigate"), NonPersistentDc]
        Nullable<bool> EffectiveNavigate { get; set; }
        [NonPersistentDc, XafDisplayName("Read")]
        Nullable<bool> EffectiveRead { get; set; }
        [XafDisplayName("Write"), NonPersistentDc]
        Nullable<bool> EffectiveWrite { get; set; }
        [XafDisplayName("Inherited permissions")]
        string InheritedFrom { get; }
        [VisibleInDetailView(false), VisibleInListView(false), NonPersistentDc]
        IDCSecuritySystemTypePermissionsObjectBase Owner { get; set; }
        [PersistentDc, Browsable(false)]
        XPWeakReferenceStruct PersistentOwner { get; set; }
    }
}
