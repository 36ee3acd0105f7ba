/*
 * Declares a persistent user-group participant, a workflow group participant with a settable Name
 * and a Manager that refers to one IDocflowParticipantUser.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.ToDoList.DC;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.Docflow.DC.Participants
{
	#region DocflowParticipantUserGroup
	[XafDisplayName("DocflowParticipantUserGroup")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	public interface IDocflowParticipantUserGroup : DCWorkflowGroupParticipant, INameSupport
	{
		string Name { get; set; }

		IDocflowParticipantUser Manager { get; set; }
	}
	#endregion
}
