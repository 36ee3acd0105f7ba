using System.Collections.Generic;
using System.ComponentModel;
using Fentania.Base;
using Fentania.BC;
using Fentania.BC.DC;
using Fentania.BC.DynamicProperties;
using Fentania.BC.DynamicProperties.DC;
using Fentania.BC.Model;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.Docflow.DC.Signatures;
using Fentania.Docflow.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using Fentania.ActionExecutor;

namespace Fentania.Docflow.DC
{
    #region DcDocflowTask
    /// <summary>
    /// Contains a task in Fentania.Docflow
    /// </summary>
    [XafDisplayName("DocflowTask")]
    [DomainComponent()]
    [DeferredDeletion(false)]
    public interface IDocflowTask : IDocflowTasksHierarchy, DCWorkflowTask, IActionExecutorProvider, IProjectInstanceProvider, IDCDynamicObjectBase, IInstancePropertiesSupport
    {
        #region Hierarchy
        /// <summary>
        /// The matching "TasksOnly" names in the ParentProperty and ChildrenProperty attributes
        /// pair this member with Tasks as a named hierarchy, apart from the base
        /// TasksHierarchy/Parent pair.
        /// </summary>
        [Browsable(false)]
        [ParentProperty("TasksOnly")]
        new IDocflowTask ParentTask { get; set; }
        /// <summary>
        /// Because the list is aggregated, sub-tasks are edited within and deleted with their
        /// parent task.
        /// </summary>
        [ChildrenProperty("TasksOnly")]
        [BackReferenceProperty("ParentTask")]
        [DevExpress.ExpressApp.DC.Aggregated]
        new IList<IDocflowTask> Tasks { get; }
        #endregion

        /// <summary>
        /// Aggregated, so the task's properties are deleted along with it.
        /// </summary>
        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("Task")]
        IList<IDocflowProperty> LocalProperties { get; }

        IDocflowSupport Document { get; }

        IDocflowTasksGroup TasksGroup { get; set; }

        [NonPersistentDc]
        [Browsable(false)]
        new IModelDocflowTask Model { get; }
        /// <summary>
        /// Not stored in the database; hidden from views.
        /// </summary>
        [NonPersistentDc]
        [Browsable(false)]
        new Project ProjectInstance { get; set; }

        [Browsable(false)]
        bool IsExpired { get; }

        string Stage { get; }

        IDocflowSignature Signature { get; set; }

    }

    [DomainComponent()]
    [NonPersistentDc]
    [DeferredDeletion(false)]
    public interface IDocflowTaskCollection
    {
        /// <summary>
        /// Tasks shown as a to-do list; the holder itself is never persisted.
        /// </summary>
        IList<IDocflowTask> ToDoList { get; }
    }
    #endregion
}
