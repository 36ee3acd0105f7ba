/*
 * Declares a persistent docflow participant role, a workflow group participant whose Name is
 * redeclared here with a setter.
 */
using DevExpress.ExpressApp.DC;
using Fentania.BC.ToDoList.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.Base;

namespace Fentania.Docflow.DC.Participants
{
	#region DocflowParticipantRole
	[XafDisplayName("DocflowParticipantRole")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	public interface IDocflowParticipantRole : DCWorkflowGroupParticipant, INameSupport
	{
		string Name { get; set; }
	}
	#endregion
}
