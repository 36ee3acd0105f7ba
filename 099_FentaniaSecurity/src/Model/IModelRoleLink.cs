/*
 * Defines a model node that links to one role: Role is required, is picked from the hidden Roles
 * collection, and supplies the node's display text through its Caption.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;

namespace Fentania.Security.Model {
    [DisplayProperty("Role.Caption")]
    [ModelPersistentName("RoleLink")]
    [ImageName("ModelEditor_Role")]
    public interface IModelRoleLink :IModelNode {
        [Browsable(false)]
        ICollection<IModelRole> Roles { get; }
        [DataSourceProperty("Roles")]
        [Required]
        IModelRole Role { get; set; }
    }
}
