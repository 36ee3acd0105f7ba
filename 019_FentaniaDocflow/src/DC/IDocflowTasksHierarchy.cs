/*
 * Declares the common base for every node of the docflow task tree, joining workflow task, notes,
 * model-path and hierarchy-node contracts. The tree links and both property lists are
 * non-persistent, so XAF does not store them. Three appearance rules color ExpectedEndDate by
 * comparing CurrentDate with it and with NotificationDate. For example, with ExpectedEndDate at
 * 18:00 and NotificationDate at 16:00, a CurrentDate of 15:00 gives aquamarine and 17:00 gives
 * lemon chiffon. A CurrentDate of 19:00 gives light salmon.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Fentania.BC.DC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Xpo;
using Fentania.ActionExecutor;
using Fentania.Base;

namespace Fentania.Docflow.DC {
	/// <summary>
	/// Tasks and functions hierarchy.
    /// Defines base that all actual entities have
	/// </summary>
	[XafDisplayName("DocflowTasksHierarchy")]
	[DomainComponent]
	[Appearance("Date.Good"
		, Criteria = "ExpectedEndDate > CurrentDate AND CurrentDate < NotificationDate", Priority = 0
		, BackColor = "Aquamarine", TargetItems = "ExpectedEndDate")]
	[Appearance("Date.Warning"
		, Criteria = "ExpectedEndDate > CurrentDate AND CurrentDate > NotificationDate", Priority = 2
		, BackColor = "LemonChiffon", TargetItems = "ExpectedEndDate")]
	[Appearance("Date.Expired"
		, Criteria = "ExpectedEndDate < CurrentDate", Priority = 1
		, BackColor = "LightSalmon", TargetItems = "ExpectedEndDate")]
	[DeferredDeletion(false)]
	public interface IDocflowTasksHierarchy : DCWorkflowTask, IDocflowNotesSupport, ModelPathSupport, IHierarchyNode {

		#region Hierarchy
		/// <summary>
		/// DeletingMode.All removes every descendant when a node is deleted, and ByRealCount counts
		/// the actual children.
		/// </summary>
		[NonPersistentDc]
		[Browsable(false)]
		[ChildrenProperty(DeletingMode = DeletingMode.All, GetChildrenCountMode = GetChildrenCountMode.ByRealCount)]
		new IList<IDocflowTasksHierarchy> TasksHierarchy { get; }

		/// <summary>
		/// The ParentProperty side of the TasksHierarchy tree, computed rather than stored.
		/// </summary>
		[NonPersistentDc]
		[Browsable(false)]
		[ParentProperty]
		new IDocflowTasksHierarchy Parent { get; }
		#endregion

		[Browsable(false)]
		bool IsTask { get; }

		[Browsable(false)]
		bool IsClonable { get; }

		[Browsable(false)]
		bool IsApprovalSignature { get; }

		[Browsable(false)]
		[NonPersistentDc]
		IList<IDocflowProperty> Properties { get; }

		[NonPersistentDc]
		[Browsable(false)]
		IList<IDocflowProperty> AllProperties { get; }
	}
}
