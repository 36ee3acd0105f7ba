/*
 * Supplies the calculated AvailableUsers list for a participant user group model node by gathering
 * the participants in the application's Docflow model section that are user nodes.
 */
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.Docflow.Model
{
    [DomainLogic( typeof( IModelDocflowParticipantUserGroup ) )]
    public class IModelDocflowParticipantUserGroupLogic
    {
        #region Свойства (статические)

        /// <summary>
        /// Возвращает список доступных пользователей.
        /// </summary>
        /// <param name="instance">Экземпляр IModelDocflowParticipantUserGroup.</param>
        /// <returns></returns>
        public static CalculatedModelNodeList<IModelDocflowParticipantUser> Get_AvailableUsers( IModelDocflowParticipantUserGroup instance )
        {
            var result = new CalculatedModelNodeList<IModelDocflowParticipantUser>();
            // Groups and other participant kinds are dropped by OfType, and an empty participant
            // list gives an empty result.
            result.AddRange( instance.Application.Fentania().Docflow().Participants.OfType<IModelDocflowParticipantUser>() );

            return result;
        }

        #endregion
    }
}
