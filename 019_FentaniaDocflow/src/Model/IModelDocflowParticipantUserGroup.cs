using System.ComponentModel;

using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

using Fentania.BC.Model;


namespace Fentania.Docflow.Model
{
    /// <summary>
    /// User group, which can participate in docflow
    /// </summary>
    [ModelPersistentName("UserGroup")]
    [ModelDisplayName("User Group")]
    [Description("Docflow user group")]
    [ImageName("Model_UserGroup")]
    public interface IModelDocflowParticipantUserGroup : IModelDocflowParticipant
    {
        /// <summary>
        /// The group manager
        /// </summary>
        [DataSourceProperty("AvailableUsers")]
        [Description("Group manager")]
        IModelDocflowParticipantUser Manager { get; set; }

        /// <summary>
        /// Users list
        /// </summary>
        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowParticipantUser> AvailableUsers { get; }
    }
}
