using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.BC.Model;

namespace Fentania.Docflow.Model
{
    /// <summary>
    /// A docflow participant: the updater makes one participant object per node, named by its Id.
    /// </summary>
    [ModelAbstractClass]
    public interface IModelDocflowParticipant : IModelBCNode
    {
    }

    [ModelPersistentName("User")]
    [ModelDisplayName("User")]
    [Description("Docflow user")]
    [ImageName("Model_User")]
    public interface IModelDocflowParticipantUser : IModelDocflowParticipant
    {
    }

    [ModelPersistentName("Role")]
    [ModelDisplayName("Role")]
    [Description("Docflow role")]
    [ImageName("Model_Role")]
    public interface IModelDocflowParticipantRole : IModelDocflowParticipant
    {
    }
}
