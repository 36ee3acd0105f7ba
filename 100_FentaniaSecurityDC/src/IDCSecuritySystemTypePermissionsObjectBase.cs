/*
 * Declares the non-persisted contract shared by type permission entries: the target type, create,
 * delete, navigate, read and write flags, and two aggregated child collections of member and
 * object permission entries. Child entries are made and removed through the Create and Drop
 * methods, and each collection finds its items by their PersistentOwner back reference.
 */
using System;
using System.Collections.Generic;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Xpo;
using Fentania.Base;
using DevExpress.Persistent.Validation;
using System.ComponentModel;
using Fentania.Security;
using DisplayNameAttribute = System.ComponentModel.DisplayNameAttribute;

namespace Fentania.Security.DC {
    [DomainComponent]
    [XafDisplayName("Base Type Operation Permissions")]
    [XafDefaultProperty("Object")]
    [NonPersistentDc]
    public interface IDCSecuritySystemTypePermissionsObjectBase:  IOperationPermissionProvider {
        IDCSecuritySystemMemberPermissionsObject CreateMemberPermissionsObject();
        IDCSecuritySystemObjectPermissionsObject CreateObjectPermissionsObject();
        void DropMemberPermissionsObject(IDCSecuritySystemMemberPermissionsObject obj);
        void DropObjectPermissionsObject(IDCSecuritySystemObjectPermissionsObject obj);
        [DisplayName("Create")]
        bool AllowCreate { get; set; }
        [DisplayName("Delete")]
        bool AllowDelete { get; set; }
        [DisplayName("Navigate")]
        bool AllowNavigate { get; set; }
        [DisplayName("Read")]
        bool AllowRead { get; set; }
        [DisplayName("Write")]
        bool AllowWrite { get; set; }
        /// <summary>
        /// Aggregated, so member entries belong to this object; the list is not persisted itself
        /// but holds the entries whose PersistentOwner points here.
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        [NonPersistentDc, BackReferenceProperty("PersistentOwner")]
        IList<IDCSecuritySystemMemberPermissionsObject> MemberPermissions { get; }
        string Object { get; }
        [DevExpress.ExpressApp.DC.Aggregated]
        [NonPersistentDc, BackReferenceProperty("PersistentOwner")]
        IList<IDCSecuritySystemObjectPermissionsObject> ObjectPermissions { get; }
        /// <summary>
        /// Stored as a string through TypeToStringConverter, limited to
        /// FentaniaConstants.TypeNameFieldSize, required on validation and hidden from both list
        /// and detail views.
        /// </summary>
        [ValueConverter(typeof(TypeToStringConverter)),
        Size(FentaniaConstants.TypeNameFieldSize), RuleRequiredField(),
        TypeConverter(typeof(DevExpress.ExpressApp.Security.Strategy.SecurityStrategyTargetTypeConverter)),
        VisibleInDetailView(false), VisibleInListView(false)]
        Type TargetType { get; set; }
    }
}
