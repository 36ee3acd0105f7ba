/*
 * Supplies the domain logic for a workflow tasks group: computed properties, creation of child
 * tasks and groups from a model node, and reactions to state changes. A group finds its model node
 * through its stored ModelId path, and most members fall back to defaults when that lookup yields
 * null. Activating a group evaluates its execution criteria, then CreateChildrens builds children
 * through CreateTask, CreateTasksGroup and SetBaseProperties, each taking its priority from the
 * shared NewTaskPriority counter. When a group finishes, AfterChange_State pushes the final state
 * to open children, advances the sequence or completes a parallel parent, and activates any
 * rollback group.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;

using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using System.Linq;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.Docflow.Model;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using System;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.DC.Tasks;
using System.Collections.Generic;
using System.Collections;
using Fentania.DC;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using Fentania.ManagedOperations;
using System.ComponentModel;
using Fentania.Base;
using System.Linq.Expressions;
using NameSupport = Fentania.BC.DC.NameSupport;

namespace Fentania.Docflow.DC
{
	/// <summary>
	/// Registered as the domain logic for IDocflowTasksGroup; Instance is the group being served,
	/// and each Get_X method supplies the computed property X.
	/// </summary>
	[DomainLogic( typeof( IDocflowTasksGroup ) )]
	public class IDocflowTasksGroupLogic : DomainLogicBase<IDocflowTasksGroup>
	{
		public IDocflowTasksGroupLogic( IDocflowTasksGroup instance ) : base( instance ) { }

		/// <summary>
		/// The parent in the tasks hierarchy is the enclosing group; a top-level group has none.
		/// </summary>
		public IDocflowTasksHierarchy Get_Parent()
		{
			return Instance.ParentTaskGroup;
		}

		/// <summary>
		/// A group is never clonable, never a task and never an approval signature; these three
		/// flags are fixed at false.
		/// </summary>
		public bool Get_IsClonable()
		{
			return false;
		}
		
		public bool Get_IsTask()
		{
			return false;
		}

		public bool Get_IsApprovalSignature()
		{
			return false;
		}

		/// <summary>
		/// Local properties come first and hide inherited ones of the same name; the rest come from
		/// the parent group's AllProperties, or from the document when there is no parent. For
		/// example, local {A} and inherited {A, B} give local A, then inherited B.
		/// </summary>
		public IList<IDocflowProperty> Get_AllProperties()
		{
			var res = new List<IDocflowProperty>();
			res.AddRange( Instance.LocalProperties );
			res.AddRange( Instance.ParentTaskGroup != null
						  ? Instance.ParentTaskGroup.AllProperties.Where( x => Instance.LocalProperties.All( z => z.Name != x.Name ) )
						  : Instance.Document.Properties.Where( x => Instance.LocalProperties.All( z => z.Name != x.Name ) ) );
			return res;
		}

		/// <summary>
		/// Same merge as Get_AllProperties, but it uses the parent's Properties rather than
		/// AllProperties, and adds inherited properties only when the group has a model node;
		/// without a model only the local properties come back.
		/// </summary>
		public IList<IDocflowProperty> Get_Properties()
		{
			var res = new List<IDocflowProperty>();
			res.AddRange( Instance.LocalProperties );
			var localPropertiesNames = Instance.LocalProperties.Select( x => x.Name );
			if ( Instance.Model != null )
				res.AddRange( Instance.ParentTaskGroup != null
							  ? Instance.ParentTaskGroup.Properties.Where( x => !localPropertiesNames.Contains( x.Name ) )
							  : Instance.Document.Properties.Where( x => !localPropertiesNames.Contains( x.Name ) ) );
			return res;
		}

		/// <summary>
		/// Tasks come first, then child groups.
		/// </summary>
		public IList<IDocflowTasksHierarchy> Get_TasksHierarchy()
		{
			var res = new List<IDocflowTasksHierarchy>();
			res.AddRange( Instance.Tasks );
			res.AddRange( Instance.TasksGroups );
			return res;
		}

		/// <summary>
		/// Without a model node a group counts as not sequential, so a finished child of it takes
		/// the parallel branch in AfterChange_State.
		/// </summary>
		public bool Get_IsSequential()
		{
			if ( Instance.Model == null )
				return false;
			return Instance.Model.TasksGroupType == TasksGroupType.Sequential;
		}

		/// <summary>
		/// Resolves the stored path ModelId against the model root for this instance; the as cast
		/// yields null when the node found is not a tasks group, and callers treat a null Model as
		/// having no model.
		/// </summary>
		public IModelDocflowTasksGroup Get_Model()
		{
			return ( ModelEditorHelper.FindNodeByPath( Instance.ModelId, ( ModelNode )DocflowModelHelper.GetRootNode( Instance ) ) ) as IModelDocflowTasksGroup;
		}

		/// <summary>
		/// Walks up through parent groups to the one without a parent and returns that group's
		/// Document, so nested groups share the top group's document.
		/// </summary>
		public IDocflowSupport Get_ParentDocument()
		{
			return Instance.ParentTaskGroup != null ? Instance.ParentTaskGroup.ParentDocument : Instance.Document;
		}

		/// <summary>
		/// Copies the model node's Id into Name, then caches the project into the backing field of
		/// ProjectInstance; an exception while reading it is swallowed and leaves the field null.
		/// </summary>
		public void AfterConstruction()
		{
			if ( Instance.Model != null )
				Instance.Name = Instance.Model.Id;
			try
			{
				if ( _projectInstance == null )
					_projectInstance = Fentania.BC.Project.Instance;
			}
			catch { }
		}
		/// <summary>
		/// Without a model node the executor type defaults to ConcretePerson.
		/// </summary>
		public Fentania.BC.ToDoList.ExecutorType Get_ExecutorType()
		{
			if ( Instance.Model != null )
				return Instance.Model.ExecutorType;
			return ExecutorType.ConcretePerson;
		}

		/// <summary>
		/// Throws a user-facing exception when no project has been cached.
		/// </summary>
		private void CheckProjectInstance()
		{
			if ( Instance.ProjectInstance == null )
				throw new UserFriendlyException( "Не проинициализирован ProjectInstance." );
		}

		private Fentania.BC.Project _projectInstance;

		public Fentania.BC.Project ProjectInstance
		{
			get { return _projectInstance; }
			set { _projectInstance = value; }
		}

		/// <summary>
		/// Returns the notes whose Task references this group; without an object space it returns
		/// an empty list instead of querying.
		/// </summary>
		public IList<IDocflowNote> Get_DocflowNotes()
		{
			if ( ObjectSpace == null )
				return new List<IDocflowNote>();
			return ObjectSpace.GetObjects<IDocflowNote>( CriteriaOperator.Parse( "[Task] = ?", Instance ) ).ToList();
		}

		/// <summary>
		/// Only the model's non-template members are built. A Parallel group creates all of them at
		/// once, a Sequential group creates only the first, and any other group type creates
		/// nothing here. A repository link becomes a tasks group built from its linked definition.
		/// </summary>
		public void CreateChildrens()
		{
			if ( Instance.Model == null )
				return;
			switch ( Instance.Model.TasksGroupType )
			{
				case TasksGroupType.Parallel:
					foreach ( IModelDocflowTasksGroupMember member in Instance.Model.Tasks.Where( x => !x.IsTemplate ) )
					{
						if ( member is IModelDocflowTask )
							Instance.CreateTask( ( IModelDocflowTask )member );
						else
							if ( member is IModelDocflowTasksGroup )
								CreateTasksGroup( ( IModelDocflowTasksGroup )member );
							else
								if ( member is IModelDocflowSchemaRepositoryItemLink )
									CreateTasksGroup( ( ( IModelDocflowSchemaRepositoryItemLink )member ).RepositoryItem.Definition );
					}
					break;
				case TasksGroupType.Sequential:
					// Later members are not created here. With no non-template member, modelMember
					// is null and no branch matches.
					IModelDocflowTasksGroupMember modelMember = Instance.Model.Tasks.FirstOrDefault( x => !x.IsTemplate );
					if ( modelMember is IModelDocflowTask )
						Instance.CreateTask( ( IModelDocflowTask )modelMember );
					else
						if ( modelMember is IModelDocflowTasksGroup )
							CreateTasksGroup( ( IModelDocflowTasksGroup )modelMember );
						else
							if ( modelMember is IModelDocflowSchemaRepositoryItemLink )
								CreateTasksGroup( ( ( IModelDocflowSchemaRepositoryItemLink )modelMember ).RepositoryItem.Definition );
					break;
			}
		}

		public IDocflowTasksGroup CreateTasksGroup( IModelDocflowTasksGroup tasksGroup )
		{
			IDocflowTasksGroup newTasksGroup = ObjectSpace.CreateObject<IDocflowTasksGroup>();
			newTasksGroup.Name = tasksGroup.TasksGroupName;
			// The new group takes the current NewTaskPriority value and the counter then advances,
			// so siblings are ordered by creation; a counter of 3 gives this group 3 and leaves 4
			// for the next child.
			newTasksGroup.Priority = Instance.NewTaskPriority++;
			newTasksGroup.ModelId = ModelEditorHelper.GetModelNodePath( ( ModelNode )tasksGroup );
			newTasksGroup.ParentTaskGroup = Instance;
			newTasksGroup.State = WorkflowTaskStates.Free;
			// The description is evaluated against this parent group, not against the new group.
			newTasksGroup.Description = ModelExpressionCalculator.GetValue( tasksGroup.Description, Instance ).ToString();
			TaskHelper.SetExecutor( newTasksGroup, tasksGroup, ObjectSpace );
			// The end date is computed from the start date and the notification date from the end
			// date, so these three assignments must keep this order.
			newTasksGroup.ExpectedStartDate = TaskHelper.SetDate( null, tasksGroup.ExpectedStart, true, Instance, null, null, false );
			newTasksGroup.ExpectedEndDate = TaskHelper.SetDate( newTasksGroup.ExpectedStartDate, tasksGroup.Deadline, false, Instance, null, null, false );
			newTasksGroup.NotificationDate = TaskHelper.SetDate( null, tasksGroup.NotificationDate, false, Instance, null, newTasksGroup.ExpectedEndDate, true );
			Instance.TasksGroups.Add( newTasksGroup );
			return newTasksGroup;
		}

		/// <summary>
		/// Builds one child from a template member. A signature task also gets a new signature
		/// whose index is one above the highest existing index. For example, existing indexes 1, 2
		/// and 4 give 5, and a document without signatures gives 0. An unknown member type returns
		/// null.
		/// </summary>
		public IDocflowTasksHierarchy CreateTaskByTemplate( IModelDocflowTasksGroupMember template )
		{
			if ( template is IModelDocflowTask )
			{
				// CreateTask has already added the task to this group and set its ModelId before
				// any signature is added.
				IDocflowTask newTask = CreateTask( ( IModelDocflowTask )template );
				if ( template is IModelDocflowSignatureTask )
				{
					int index = Instance.ParentDocument.Signatures.Select( x => x.Index ).DefaultIfEmpty( -1 ).Max() + 1;
					TaskHelper.AddSignature( ObjectSpace, ( IModelDocflowSignatureTask )template, Instance.ParentDocument, index, newTask );
				}
				return newTask;
			}
			if ( template is IModelDocflowTasksGroup )
				return Instance.CreateTasksGroup( ( IModelDocflowTasksGroup )template );
			if ( template is IModelDocflowSchemaRepositoryItemLink )
				return Instance.CreateTasksGroup( ( ( IModelDocflowSchemaRepositoryItemLink )template ).RepositoryItem.Definition );
			return null;
		}

		public object Get_MainObject()
		{
			return Instance.ParentDocument;
		}

		/// <summary>
		/// The checks run in the order written, and the first matching model interface decides the
		/// runtime type. A model that matches none of them gets a plain IDocflowTask, as
		/// instruction tasks do.
		/// </summary>
		public IDocflowTask CreateTask( IModelDocflowTask task )
		{
			if ( task is IModelDocflowShowDetailViewTask )
			{
				IDocflowShowDetailViewTask newTask = ObjectSpace.CreateObject<IDocflowShowDetailViewTask>();
				SetBaseProperties( newTask, task );
				return newTask;
			}
			if ( task is IModelDocflowCreateByTemplateTask )
			{
				IDocflowCreateByTemplateTask newTask = ObjectSpace.CreateObject<IDocflowCreateByTemplateTask>();
				SetBaseProperties( newTask, task );
				return newTask;
			}
			if ( task is IModelDocflowShowListViewTask )
			{
				IDocflowShowListViewTask newTask = ObjectSpace.CreateObject<IDocflowShowListViewTask>();
				SetBaseProperties( newTask, task );
				return newTask;
			}
			if ( task is IModelDocflowBusinessOperationTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowBusinessOperationTask>();
				SetBaseProperties( newTask, task );
				return newTask;
			}
			if ( task is IModelDocflowCreateLinkedDocumentTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowCreateLinkedDocumentTask>();
				SetBaseProperties( newTask, task );
				return newTask;
			}
			if ( task is IModelDocflowApprovalSignatureTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowApprovalSignatureTask>();
				SetBaseProperties( newTask, task );
				// SetBaseProperties must run first, because this lookup matches the document's
				// existing signature by the ModelId it sets; a task with no matching signature
				// stays unlinked.
				var signature = ( Instance.ParentDocument.Signatures.OfType<IDocflowApprovalSignature>().FirstOrDefault( x => x.ModelId == newTask.ModelId ) );
				if ( signature != null )
					signature.SignatureTask = newTask;
				return newTask;
			}
			if ( task is IModelDocflowConditionalSignatureTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowConditionalSignatureTask>();
				SetBaseProperties( newTask, task );
				var signature = ( Instance.ParentDocument.Signatures.OfType<IDocflowConditionalSignature>().FirstOrDefault( x => x.ModelId == newTask.ModelId ) );
				if ( signature != null )
					signature.SignatureTask = newTask;
				return newTask;
			}
			if ( task is IModelDocflowAutomaticSignatureTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowAutomaticSignatureTask>();
				SetBaseProperties( newTask, task );
				var signature = ( Instance.ParentDocument.Signatures.OfType<IDocflowAutomaticSignature>().FirstOrDefault( x => x.ModelId == newTask.ModelId ) );
				if ( signature != null )
					signature.SignatureTask = newTask;
				return newTask;
			}
			if ( task is IModelDocflowInstructionTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowTask>();
				SetBaseProperties( newTask, task );
				return newTask;
			}
			if ( task is IModelDocflowDependentSignatureTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowDependentSignatureTask>();
				SetBaseProperties( newTask, task );
				var signature = ( Instance.ParentDocument.Signatures.OfType<IDocflowDependentSignature>().FirstOrDefault( x => x.ModelId == newTask.ModelId ) );
				if ( signature != null )
					signature.SignatureTask = newTask;
				// A dependent task whose signature is already past NotSigned starts as Executed
				// instead of Free.
				if ( newTask.Signature.SignatureStatus != SignatureStatus.NotSigned )
					newTask.State = WorkflowTaskStates.Executed;
				return newTask;
			}
			if ( task is IModelDocflowCaseTask )
			{
				var newTask = ObjectSpace.CreateObject<IDocflowCaseTask>();
				SetBaseProperties( newTask, task );
				return newTask;
			}
			var result = ObjectSpace.CreateObject<IDocflowTask>();
			SetBaseProperties( result, task );
			return result;
		}

		/// <summary>
		/// Shared setup for every runtime task: copies the model values, sets the state to Free,
		/// links the task into this group's Tasks and takes the next NewTaskPriority value. Start,
		/// end and notification dates are chained in that order, each reading the value set before
		/// it. The description is evaluated against the new task itself, unlike in
		/// CreateTasksGroup, which uses the parent group.
		/// </summary>
		private void SetBaseProperties( IDocflowTask runtimeTask, IModelDocflowTask modelTask )
		{
			runtimeTask.Name = modelTask.Caption;
			runtimeTask.IsRequired = modelTask.IsRequired;
			runtimeTask.State = WorkflowTaskStates.Free;
			runtimeTask.ExpectedStartDate = TaskHelper.SetDate( null, modelTask.ExpectedStart, true, runtimeTask, null, null, false );
			runtimeTask.ExpectedEndDate = TaskHelper.SetDate( runtimeTask.ExpectedStartDate, modelTask.Deadline, false, runtimeTask, null, null, false );
			runtimeTask.NotificationDate = TaskHelper.SetDate( null, modelTask.NotificationDate, false, runtimeTask, null, runtimeTask.ExpectedEndDate, true );
			runtimeTask.ModelId = ModelEditorHelper.GetModelNodePath( ( ModelNode )modelTask );
			runtimeTask.Priority = Instance.NewTaskPriority++;
			runtimeTask.TasksGroup = Instance;
			runtimeTask.Description = ModelExpressionCalculator.GetValue( modelTask.Description, runtimeTask ).ToString();
			TaskHelper.SetExecutor( runtimeTask, modelTask, ObjectSpace );
			Instance.Tasks.Add( runtimeTask );
			// Property objects are created only when the model task declares local properties.
			if ( modelTask.LocalProperties.Any() )
				TaskHelper.CreateProperties( ObjectSpace, modelTask.LocalProperties.Select( x => x.Property ).ToList(), runtimeTask );
		}

		public void AfterChange_State()
		{
			// State changes are ignored while the parent group is closed, cancelled or executed.
			if ( Instance.ParentTaskGroup != null )
				if ( Instance.ParentTaskGroup.State == WorkflowTaskStates.Closed || Instance.ParentTaskGroup.State == WorkflowTaskStates.Cancelled || Instance.ParentTaskGroup.State == WorkflowTaskStates.Executed )
					return;
			// The new state is read once, so the branches below test the state of this change even
			// though they reassign Instance.State or the parent's state.
			WorkflowTaskStates state = Instance.State;
			// Activation first checks the model's execution criteria, if there is a model. Only a
			// result that is exactly boolean false cancels the group; null or a non-boolean result
			// lets it run.
			if ( state == WorkflowTaskStates.Active )
			{
				object res = Instance.Model != null ? ModelExpressionCalculator.GetValue( Instance.Model.TaskExecutionCriteria, Instance ) : null;
				if ( res is bool && ( bool )res == false )
				{
					Instance.State = WorkflowTaskStates.Cancelled;
					return;
				}
				// Children are built only after the criteria pass, and execution starts after
				// that.
				Instance.CreateChildrens();
				TaskHelper.StartExecution( Instance );
			}
			// For a finishing state, active tasks take the same state first. Then control moves
			// on: a top-level group in a non-parallel schema and a child of a sequential group
			// both hand over to the next item.
			if ( state == WorkflowTaskStates.Executed || state == WorkflowTaskStates.Cancelled || state == WorkflowTaskStates.Closed )
			{
				foreach ( IDocflowTask task in Instance.Tasks.Where( x => x.State == WorkflowTaskStates.Active ).ToList() )
					task.State = Instance.State;
				if ( Instance.Document != null && !Instance.Document.CurrentSchema.Tasks.IsParallel )
					TaskHelper.ExecuteNextItem( Instance );
				if ( Instance.ParentTaskGroup != null && Instance.ParentTaskGroup.IsSequential )
					TaskHelper.ExecuteNextItem( Instance );
				// A child of a parallel group completes the parent once no required sibling is
				// Active or Free. For example, with this group executed, one optional sibling Free
				// and one required sibling Active, the count is 1 and the parent stays open.
				if ( Instance.ParentTaskGroup != null && !Instance.ParentTaskGroup.IsSequential )
				{
					if ( Instance.ParentTaskGroup.TasksHierarchy.Count( x => ( x.State == WorkflowTaskStates.Active || x.State == WorkflowTaskStates.Free ) && x.IsRequired ) <= 0 )
						Instance.ParentTaskGroup.State = WorkflowTaskStates.Executed;
				}
				// Any task or child group that is still Active or Free takes this group's state.
				foreach ( IDocflowTasksHierarchy task in Instance.TasksHierarchy.Where( x => x.State == WorkflowTaskStates.Active || x.State == WorkflowTaskStates.Free ).ToList() )
					task.State = Instance.State;
			}
			// A cancelled or closed group activates its first child group of Rollback type. This
			// runs after the loop above, so a rollback group that was Free is first set to this
			// state and then reactivated.
			if ( state == WorkflowTaskStates.Cancelled || state == WorkflowTaskStates.Closed )
			{
				IDocflowTasksGroup rollbackTasksGroup = Instance.TasksGroups.FirstOrDefault( x => x.Model != null && x.Model.TasksGroupType == TasksGroupType.Rollback );
				if ( rollbackTasksGroup != null )
					rollbackTasksGroup.State = WorkflowTaskStates.Active;
			}
		}

		/// <summary>
		/// The hierarchyName argument is ignored by all four hierarchy methods.
		/// </summary>
		public string GetHierarchyNodeName( string hierarchyName = null )
		{
			return Instance.Name;
		}

		public string GetHierarchyNodeFullName( string hierarchyName = null )
		{
			// Only one parent level is prefixed, so a parent Approval and a group Legal give
			// Approval.Legal, even under deeper nesting.
			return Instance.ParentTaskGroup != null ? Instance.ParentTaskGroup.Name + "." + Instance.Name : Instance.Name;
		}

		public IHierarchyNode GetHierarchyParent( string hierarchyName = null )
		{
			return Instance.ParentTaskGroup;
		}

		public IList GetHierarchyChildren( string hierarchyName = null )
		{
			// Returns a new list copied from TasksHierarchy, with tasks before groups.
			return Instance.TasksHierarchy.ToList();
		}
	}
}
