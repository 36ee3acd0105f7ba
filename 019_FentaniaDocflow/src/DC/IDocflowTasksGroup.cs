/*
 * Declares a persistent group that holds docflow tasks and nested groups under a document and
 * builds its children from application-model nodes. The Create methods take a model task, a model
 * group or a group-member template and return the node they create. Tasks link back through
 * IDocflowTask.TasksGroup and properties through IDocflowProperty.TasksGroup.
 * IDocflowTasksGroupsOwner is the shared contract for any holder of task groups with a
 * NewTaskPriority.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Fentania.BC.DC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using System.Xml.Serialization;
using Fentania.BC;
using DevExpress.Xpo;
using Fentania.Docflow.DC.Signatures;
using Fentania.BC.ToDoList;

namespace Fentania.Docflow.DC {
	#region DcDocflowTasksGroup
	/// <summary>
	/// Tasks group for docflow managment
	/// </summary>
	[XafDisplayName("DocflowTasksGroup")]
	[DomainComponent()]
	[DeferredDeletion(false)]
	[XafDefaultProperty("Name")]
	[CreatableItem(false)]
	public interface IDocflowTasksGroup : IDocflowTasksHierarchy, DCWorkflowTask, IProjectInstanceProvider, IDocflowTasksGroupsOwner {
		bool IsSequential { get; }

		void CreateChildrens();

		/// <summary>
		/// Returns the hierarchy base type, which both IDocflowTask and IDocflowTasksGroup extend.
		/// </summary>
		IDocflowTasksHierarchy CreateTaskByTemplate(IModelDocflowTasksGroupMember template);

		IDocflowTask CreateTask(IModelDocflowTask task);

		IDocflowTasksGroup CreateTasksGroup(IModelDocflowTasksGroup tasksGroup);

		/// <summary>
		/// Aggregated with a back reference, so each task added here belongs to this group and is
		/// deleted with it.
		/// </summary>
		[BackReferenceProperty("TasksGroup")]
		[DevExpress.ExpressApp.DC.Aggregated]
		[Browsable(false)]
		new IList<IDocflowTask> Tasks { get; }

		[Browsable(false)]
		[DevExpress.ExpressApp.DC.Aggregated]
		new IList<IDocflowTasksGroup> TasksGroups { get; }

		[DevExpress.ExpressApp.DC.Aggregated]
		[BackReferenceProperty("TasksGroup")]
		IList<IDocflowProperty> LocalProperties { get; }

		[VisibleInListView(false)]
		[VisibleInDetailView(false)]
		[VisibleInLookupListView(false)]
		IDocflowSupport Document { get; set; }
		
		/// <summary>
		/// ParentDocument has only a getter, unlike the settable Document above.
		/// </summary>
		[VisibleInListView(false)]
		IDocflowSupport ParentDocument { get; }

		IDocflowTasksGroup ParentTaskGroup { get; set; }

		[Browsable(false)]
		new IModelDocflowTasksGroup Model { get; }

		/// <summary>
		/// Hidden from views and marked with a default of true.
		/// </summary>
		[Browsable(false), DefaultValue(true)]
		bool NeedNextStep { get; set; }

		[NonPersistentDc]
		[Browsable(false)]
		new Project ProjectInstance { get; set; }

		/// <summary>
		/// Redeclares the owner contract's member so the group carries its own hidden priority,
		/// marked with a default of 0.
		/// </summary>
		[Browsable(false), DefaultValue(0)]
		new int NewTaskPriority { get; set; }
	}

	public interface IDocflowTasksGroupsOwner {
		IList<IDocflowTasksGroup> TasksGroups { get; }

		[Browsable(false), DefaultValue(0)]
        int NewTaskPriority { get; set; }
	}
	#endregion
}
