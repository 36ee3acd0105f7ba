/*
 * WCF service contract through which outside code reports task and stage completion, other named
 * events and cancellation for a workflow identified by a string id.
 */
using System.ServiceModel;
using Fentania.Base;
using Fentania.Workflow.Enums;

namespace Fentania.Workflow.Helpers
{
    [ServiceContract]
	public interface IWorkflowEventService
	{
		[OperationContract(IsOneWay = false)]
		[return: MessageParameter(Name = "result")]
		bool TaskComplete(string workflowId, string taskId, bool Succeeded);
		[OperationContract(IsOneWay = false)]
		[return: MessageParameter(Name = "result")]
		bool StageComplete(string workflowId, string senderObjectId, string stageName, bool Succeeded);
		/// <summary>
		/// One-way: the caller gets no reply and no result.
		/// </summary>
		[OperationContract(IsOneWay = true)]
		void AnyEvent(string workflowId, string senderObjectId, string event_name, string param);
		[OperationContract(IsOneWay = true)]
		void Cancel(string workflowId);
	}
}
