/*
 * Declares the shared shape of a type permission: a required TargetType, five Allow flags for
 * create, read, write, delete and navigate, and two aggregated child lists. Those lists hold
 * member-level and criteria-level permissions whose items point back through Owner. Child items
 * are made and removed through the Create and Drop methods.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using System.Collections.Generic;
using DevExpress.ExpressApp.Utils;
using Fentania.Security.Model;
using DevExpress.Xpo;
using Fentania.Model;
namespace Fentania.Security.Strategy.DC
{
    [DomainComponent]
    [XafDefaultProperty("Object")]
    [XafDisplayName("Base Type Operation Permissions")]
    public interface IDCSecuritySystemTypePermissionsObjectBase : IOperationPermissionProvider
    {
        /// <summary>
        /// TargetType is stored as a string through TypeToStringConverter and limited to
        /// FentaniaConstants.TypeNameFieldSize characters. It is required on validation even though
        /// it is hidden from views.
        /// </summary>
        [RuleRequiredField]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        [ValueConverter(typeof(TypeToStringConverter))]
        [Size(FentaniaConstants.TypeNameFieldSize)]
        Type TargetType { get; set; }
        [DisplayName("Create")]
        bool AllowCreate { get; set; }
        [DisplayName("Read")]
        bool AllowRead { get; set; }
        [DisplayName("Write")]
        bool AllowWrite { get; set; }
        [DisplayName("Delete")]
        bool AllowDelete { get; set; }
        [DisplayName("Navigate")]
        bool AllowNavigate { get; set; }
        /// <summary>
        /// Object is read-only and serves as the default display property of the permission.
        /// </summary>
        string Object { get;}
        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Owner")]
        IList<IDCSecuritySystemMemberPermissionsObject> MemberPermissions { get; }
        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Owner")]
        IList<IDCSecuritySystemObjectPermissionsObject> ObjectPermissions { get; }

        IDCSecuritySystemObjectPermissionsObject CreateObjectPermissionsObject();
        IDCSecuritySystemMemberPermissionsObject CreateMemberPermissionsObject();
        void DropObjectPermissionsObject(IDCSecuritySystemObjectPermissionsObject obj);
        void DropMemberPermissionsObject(IDCSecuritySystemMemberPermissionsObject obj);
    }
}
