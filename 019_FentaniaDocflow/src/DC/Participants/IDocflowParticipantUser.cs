/*
 * Declares a persistent docflow participant for a single user, a workflow participant whose Name
 * is redeclared here with a setter.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.ToDoList.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.Docflow.DC.Participants
{
	#region DocflowParticipantUser
	[XafDisplayName("DocflowParticipantUser")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	public interface IDocflowParticipantUser : DCWorkflowParticipant, INameSupport
	{
		string Name { get; set; }
	}
	#endregion
}
