/*
 * Contract for a docflow document. It combines name, status, notes, hierarchy and task-group
 * ownership contracts and adds its model, schema, stage, state and creator. The document owns
 * aggregated task groups, properties, signatures, notes and plan items, whose Document member is
 * the back reference. Task hierarchies, versions, the to-do list and tasks are marked
 * NonPersistentDc, so they are not stored as relations. The methods declare the operations for
 * starting the document, creating tasks and groups from model nodes, refreshing the stage and
 * generating content from a schema.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using Fentania.Base;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.DC;
using Fentania.Docflow.Model;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;

namespace Fentania.Docflow
{
    [XafDefaultProperty("Name"), DomainComponent]
    [XafDisplayName("DocflowSupport"), DeferredDeletion(false)]
    public interface IDocflowSupport :
        Fentania.BC.Model.IProjectInstanceProvider,
            IDocflowTasksGroupsOwner,
            IDocflowTaskCollection,
            Fentania.BC.IStatusSupport, Fentania.Docflow.DC.IDocflowNotesSupport,
            Fentania.BC.DC.ThisObjectSupport, Fentania.BC.DC.NameSupport, Fentania.Base.IHierarchyNode
    {
        [VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        Fentania.Docflow.Model.IModelDocflowDocument Model { get; }

        /// <summary>
        /// Pairs with LinkedDocuments, which is marked ChildrenProperty, so documents form a
        /// parent–child tree.
        /// </summary>
        [ParentProperty]
        [VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        IDocflowSupport ParentDocument { get; set; }

        [System.ComponentModel.Browsable(false)]
        string Id { get; }

        [ModelDefault("AllowEdit", "false")]
        string CurrentSchemaName { get; set; }

        [ModelDefault("AllowEdit", "false")]
        string CurrentStage { get; set; }

        [ModelDefault("AllowEdit", "false")]
        DCWorkflowParticipant Creator { get; set; }

        /// <summary>
        /// Defaults to 0 and is hidden from every view.
        /// </summary>
        [DefaultValue(0), System.ComponentModel.Browsable(false)]
        int NewTaskPriority { get; set; }
        void Start();

        #region Document lists
        /// <summary>
        /// Aggregated makes the task groups part of the document, and BackReferenceProperty names
        /// the Document member of IDocflowTasksGroup as the other end.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Document")]
        IList<IDocflowTasksGroup> TasksGroups { get; }

        [NonPersistentDc]
        [VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        IList<IDocflowTasksHierarchy> TasksHierarchies { get; }

        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Document")]
        [VisibleInDetailView(false)]
        IList<IDocflowProperty> Properties { get; }

        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Document")]
        [VisibleInDetailView(false)]
        IList<DC.Signatures.IDocflowSignature> Signatures { get; }

        /// <summary>
        /// Redeclares the inherited notes list and binds it to IDocflowNote.Document, which that
        /// interface marks as the owner.
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Document")]
        [VisibleInDetailView(false)]
        IList<IDocflowNote> DocflowNotes { get; }

        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Document")]
        [VisibleInDetailView(false)]
        IList<IDocflowPlan> Plan { get; }

        [VisibleInDetailView(false)]
        [ChildrenProperty]
        IList<IDocflowSupport> LinkedDocuments { get; }
        
        /// <summary>
        /// Aggregated but not persisted as a relation, and hidden from the UI.
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated, NonPersistentDc, System.ComponentModel.Browsable(false)]
        IList<IDocflowDocumentVersion> Versions { get; }
    
		[VisibleInDetailView(false), NonPersistentDc]
        IList<IDocflowTask> ToDoList { get; }

        [NonPersistentDc, System.ComponentModel.Browsable(false)]
        IList<IDocflowTask> Tasks { get; }
        #endregion

        /// <summary>
        /// Read-only here; TaskCreationHelper shows this value as the document state.
        /// </summary>
        string CurrentState { get; }

		[NonPersistentDc, System.ComponentModel.Browsable(false)]
        Fentania.BC.Project ProjectInstance { get; set; }

		[System.ComponentModel.Browsable(false)]
		IModelDocflowSchema CurrentSchema { get; }

        /// <summary>
        /// CreateTasksGroup builds a group from a tasks-group model node, and
        /// GenerateContentBySchema takes a schema by name, unlike the overload for the current
        /// schema.
        /// </summary>
        void CreateTasks();
        IDocflowTasksGroup CreateTasksGroup(IModelDocflowTasksGroup tasksGroup);
		void UpdateCurrentStage();
        void GenerateContentByCurrentSchema();
		void GenerateContentBySchema(string schemaName);
    }
}
