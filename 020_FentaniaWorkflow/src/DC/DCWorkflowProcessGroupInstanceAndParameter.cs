/*
 * Declares the persistent XAF domain components for workflow process groups, running process
 * instances and process parameters. Groups form a tree through a parent reference and its
 * back-referenced child list. Instances extend the XAF running-workflow record with extra string
 * and id fields plus tracking data that is not stored. Parameters are dynamic properties owned by
 * a process.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using System.ComponentModel;
using Fentania.Base;
using Fentania.Workflow.Enums;
using DevExpress.Persistent.Base;
using System.Drawing;
using DevExpress.ExpressApp.Editors;
using Fentania.BC.DC;
using Fentania.BC;
using Fentania.BC.Entities;
using DevExpress.Xpo.DB;
using Fentania.BC.DynamicProperties.DC;
using DevExpress.ExpressApp;

namespace Fentania.Workflow.DC
{
	#region Process group
	/// <summary>
	/// Deferred deletion is turned off, so deleting a group removes its row instead of only marking
	/// it deleted.
	/// </summary>
	[DomainComponent]
	[DeferredDeletion(false)]
	[XafDefaultProperty("Name")]
	public interface DCWorkflowProcessGroup : HierarchicalClassifierItem
	{
		[Base.ParentProperty]
		DCWorkflowProcessGroup ParentCategory { get; set; }

		[Base.ChildrenProperty]
		[BackReferenceProperty("ParentCategory")]
		IList<DCWorkflowProcessGroup> ChildCategories { get; }
	}
	#endregion
	#region Instance
	[DomainComponent]
	[DeferredDeletion(false)]
	public interface DCWorkflowProcessInstance : DevExpress.ExpressApp.Workflow.DC.IDCRunningWorkflowInstanceInfo
	{
		[Size(255)]
		string TargetObjectHandle { get; set; }

		[Size(255)]
		string WorkflowName { get; set; }
		[Size(255)]
		string WorkflowUniqueId { get; set; }

		System.Guid ActivityInstanceId { get; set; }
		string State { get; set; }

		/// <summary>
		/// Excluded from the database schema.
		/// </summary>
		[NonPersistentDc]
		IList<DevExpress.Workflow.Xpo.XpoTrackingRecord> TrackingRecords { get; }

		[VisibleInListView(false)]
		[VisibleInLookupListView(false)]
		[NonPersistentDc]
		DevExpress.ExpressApp.Workflow.Visualization.ITrackingRecordVisualizationInfo TrackingRecordVisualizationInfo { get; }
	}
	#endregion
	#region Parameter
	[DomainComponent]
	[DeferredDeletion(false)]
	public interface DCWorkflowProcessParameter : Fentania.BC.DynamicProperties.DC.IDCDynamicPropertyBase
	{
		[DynamicPropertyOwnerProperty]
		DCWorkflowProcess Process { get; set; }

		[Browsable(false)]
		[Size(255)]
		string DefaultValue { get; set; }

		[VisibleInLookupListView(false)]
		[VisibleInDetailView(false)]
		[VisibleInListView(false)]
		string ActivityId { get; }
	}
	#endregion
}
