/*
 * Domain logic for a business process. It gives a new process a default name, finds its docflow
 * stages by status and name, and removes the workflow runtime records tied to the process when it
 * is deleted. The cleanup is driven from OnDeleting and uses two keys from the linked workflow
 * instance: its activity instance id and its target object handle. Each matching record is deleted
 * in the same object space, and the linked instance itself is deleted last.
 */
#region using directives

using System;
using System.Activities;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Workflow.DC;
using DevExpress.ExpressApp.Workflow.Xpo;
using DevExpress.Xpo;
using Fentania.DC;
using Fentania.Workflow.DC;
using Fentania.Workflow.Enums;
using DevExpress.Workflow.Xpo;
using DevExpress.ExpressApp.Workflow;

#endregion

namespace Fentania.Workflow.BusinessOperations
{
	[DomainLogic(typeof (DCBusinessProcess))]
	public class DCBusinessProcessLogic : DomainLogicBase<DCBusinessProcess>
	{
		public DCBusinessProcessLogic(DCBusinessProcess instance) : base(instance)
		{
		}

		/// <summary>
		/// New processes get a default Russian name meaning business process.
		/// </summary>
		public void AfterConstruction()
		{
            Instance.Name = "Бизнес-процесс";
		}

		/// <summary>
		/// Looks for a stage with status Current that belongs to this process. FindObject returns
		/// one match, or null when no stage matches.
		/// </summary>
		public DCDocflowStage CurrentStage
		{
			get
			{
				return
					ObjectSpace.FindObject<DCDocflowStage>(CriteriaOperator.Parse("Status = ? AND BusinessProcess.Oid = ?",
					                                                              StageStatus.Current, InstanceId));
			}
		}

		/// <summary>
		/// Same lookup, narrowed by stage name and by the given status.
		/// </summary>
		public DCDocflowStage GetStage(string name, StageStatus status)
		{
            return ObjectSpace.FindObject<DCDocflowStage>(CriteriaOperator.Parse("Status = ? AND Name = ? AND BusinessProcess.Oid = ?",
                                                                          status, name, InstanceId));
		}

		public void OnDeleting()
		{
			deleteBusinessProcessInstance();
		}

        /// <summary>
        /// Nothing is removed when no workflow instance is linked. The id is passed as its string
        /// form to every criterion keyed by instance id.
        /// </summary>
        private void deleteBusinessProcessInstance()
        {
            if (Instance.WorkflowInstance == null)
                return;
            DCWorkflowProcessInstance wfInstance = Instance.WorkflowInstance;
            String workflowInstanceId = wfInstance.ActivityInstanceId.ToString();
            var currentsInstance = CriteriaOperator.Parse("InstanceId = ?", workflowInstanceId);

            var xpoWorkflowInstances = ObjectSpace.GetObjects<XpoWorkflowInstance>(currentsInstance);
            // Only the first matching workflow instance record is handled; its status is set to
            // Closed before it is deleted.
            if (xpoWorkflowInstances.Count > 0 && xpoWorkflowInstances[0] != null)
            {
                var xpoWorkflowInstance = xpoWorkflowInstances[0];
                xpoWorkflowInstance.Status = ActivityInstanceState.Closed;
                if(!xpoWorkflowInstance.IsDeleted)
                    xpoWorkflowInstance.Delete();
            }
            var xpoInstanceKeys = ObjectSpace.GetObjects<XpoInstanceKey>(currentsInstance);
            // Each result set is copied to a list and already deleted items are skipped. This
            // keeps records deleted earlier in this object space from being deleted twice, and the
            // loop never walks a collection that deletion changes.
            var listXpInstanceKeys = xpoInstanceKeys.ToList();
            foreach (var xpoInstanceKey in listXpInstanceKeys.Where(item => !item.IsDeleted))
            {
                xpoInstanceKey.Delete();
            }
            var xpoTrackingRecords = ObjectSpace.GetObjects<XpoTrackingRecord>(currentsInstance);
            var listXpTrackingRecords = xpoTrackingRecords.ToList();
            foreach (var xpoTrackingRecord in listXpTrackingRecords.Where(item => !item.IsDeleted))
            {
                xpoTrackingRecord.Delete();
            }
            // Control command requests point at the instance through TargetActivityInstanceId
            // rather than InstanceId.
            var requestByID = CriteriaOperator.Parse("TargetActivityInstanceId = ?", workflowInstanceId);
            var xpoWorkflowInstanceControlCommandRequests =
                ObjectSpace.GetObjects<XpoWorkflowInstanceControlCommandRequest>(requestByID);
            var listXpWorkflowInstanceControlCommandRequests =
                xpoWorkflowInstanceControlCommandRequests.ToList();
            foreach (var xpoWorkflowInstanceControlCommandRequest in listXpWorkflowInstanceControlCommandRequests.Where(item => !item.IsDeleted))
            {
                xpoWorkflowInstanceControlCommandRequest.Delete();
            }

            // Start requests are matched by the target object handle, not by instance id.
            var requestByKey = CriteriaOperator.Parse("TargetObjectKey = ?", wfInstance.TargetObjectHandle);
            var xpoStartWorkflowRequests = ObjectSpace.GetObjects<XpoStartWorkflowRequest>(requestByKey);
            var listXpStartWorkflowRequests = xpoStartWorkflowRequests.ToList();
            foreach (var xpoStartWorkflowRequest in listXpStartWorkflowRequests.Where(item => !item.IsDeleted))
            {
                xpoStartWorkflowRequest.Delete();
            }

            // The linked instance goes last, after every record found by its keys.
            ObjectSpace.Delete(wfInstance);
        }
    }
}
