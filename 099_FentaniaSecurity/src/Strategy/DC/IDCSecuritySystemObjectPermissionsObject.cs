/*
 * Declares a criteria-based permission under a type permission. Criteria holds a filter string of
 * unlimited length. Four stored flags grant read, write, delete and navigate access to the objects
 * it matches. Owner links it to the IDCSecuritySystemTypePermissionsObjectBase whose
 * ObjectPermissions list back-references it. The object caption combines the owner's Object with
 * the criteria text.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Security;
namespace Fentania.Security.Strategy.DC {
    [XafDefaultProperty("Criteria")]
    [DomainComponent]
    [ImageName("BO_Security_Permission_Object")]
    [DefaultListViewOptions(true, NewItemRowPosition.Top)]
    [XafDisplayName("Object Operation Permissions")]
    [ObjectCaptionFormat("{0:Owner.Object}, Criteria:{0:Criteria}")]
    public interface IDCSecuritySystemObjectPermissionsObject : IOperationPermissionProvider {
        /// <summary>
        /// Criteria is edited in a popup criteria editor whose fields come from Owner.TargetType,
        /// so the editor depends on an owner with a target type being set.
        /// </summary>
        [DevExpress.ExpressApp.DC.FieldSize(-1)]
        [VisibleInListView(true)]
        [EditorAlias("PopupCriteriaPropertyEditor")]
        [DevExpress.ExpressApp.Editors.CriteriaOptionsAttribute("Owner.TargetType")]
        string Criteria { get; set; }
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        bool AllowRead { get; set; }
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        bool AllowWrite { get; set; }
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        bool AllowDelete { get; set; }
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        bool AllowNavigate { get; set; }
        /// <summary>
        /// The four Effective values are nullable and not persisted. They carry the Read, Write,
        /// Delete and Navigate captions, while the matching stored Allow flags are hidden from list
        /// and detail views.
        /// </summary>
        [NonPersistentDc]
        [XafDisplayName("Read")]
        bool? EffectiveRead { get; set; }
        [NonPersistentDc]
        [XafDisplayName("Write")]
        bool? EffectiveWrite { get; set; }
        [NonPersistentDc]
        [XafDisplayName("Delete")]
        bool? EffectiveDelete { get; set; }
        [NonPersistentDc]
        [XafDisplayName("Navigate")]
        bool? EffectiveNavigate { get; set; }
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        IDCSecuritySystemTypePermissionsObjectBase Owner { get; set; }
        [XafDisplayName("Inherited permissions")]
        string InheritedFrom { get;}
    }
}
