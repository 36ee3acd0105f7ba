/*
 * Declares the stored role entity, adding parent and child role links, assigned users and a
 * navigation access text to the base role contract.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.XF;

namespace Fentania.Security.DC {
    [DomainComponent]
    [ImageName("BO_Role")]
    [XafDisplayName("Role")]
    public interface IDCSecuritySystemRole : IDCSecuritySystemRoleBase, IXFEntity, INavigationItemAccessSettings {
        /// <summary>
        /// ChildRoles and ParentRoles are the two ends of one self-referencing
        /// ParentRoles-ChildRoles relation.
        /// </summary>
        [ManyToManyAlias("ParentRoles-ChildRoles", "Child")]
        IList<IDCSecuritySystemRole> ChildRoles { get; }
        [ManyToManyAlias("ParentRoles-ChildRoles", "Parent")]
        IList<IDCSecuritySystemRole> ParentRoles { get; }
        [VisibleInListView(false)]
        [ModelDefault("PropertyEditorType", "Fentania.Security.Win.Editors.NavigationItemAccessPropertyEditor")]
        [DevExpress.Xpo.Aggregated, DisplayName("Navigation Item Access Permissions"), Size(-1)]
        string Navigation { get; set; }
        /// <summary>
        /// This is the same Users-Roles relation that the user's DCRoles list covers from the Role
        /// end.
        /// </summary>
        [ManyToManyAlias("Users-Roles", "User")]
        IList<IDCSecuritySystemUser> Users { get; }
    }
}
