/*
 * Domain logic for a workflow process instance. It holds visualization info supplied from outside
 * and lists the tracking records whose InstanceId equals the instance's activity instance id.
 */
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Workflow.DC;
using Fentania.DC;
using DevExpress.ExpressApp.Workflow.Visualization;

namespace Fentania.Workflow.DC
{
    [DomainLogic(typeof(DCWorkflowProcessInstance))]
	public class DCRunningWorkflowInstanceInfoLogic : DomainLogicBase<DCWorkflowProcessInstance>
	{
		public DCRunningWorkflowInstanceInfoLogic(DCWorkflowProcessInstance instance) : base(instance)
		{
		}

		/// <summary>
		/// Set only through SetTrackingRecordVisualizationInfo and kept in this logic object;
		/// nothing here saves it.
		/// </summary>
		public ITrackingRecordVisualizationInfo TrackingRecordVisualizationInfo { get; private set; }

		public void SetTrackingRecordVisualizationInfo(ITrackingRecordVisualizationInfo info)
		{
			TrackingRecordVisualizationInfo = info;
		}

		/// <summary>
		/// Each read runs a new query and returns a fresh list, so adding to or removing from the
		/// list does not change the stored records.
		/// </summary>
		public System.Collections.Generic.IList<DevExpress.Workflow.Xpo.XpoTrackingRecord> TrackingRecords
		{
			get
			{
				var collection = ObjectSpace.CreateCollection(typeof (DevExpress.Workflow.Xpo.XpoTrackingRecord),
				                                              CriteriaOperator.Parse("InstanceId=?", Instance.ActivityInstanceId));
				return collection.Cast<DevExpress.Workflow.Xpo.XpoTrackingRecord>().ToList();
			}
		}
	}
}
