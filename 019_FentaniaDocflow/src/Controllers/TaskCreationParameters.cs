/*
 * Holds the inputs for creating a new task or signature next to an existing workflow task of a
 * document, and is not persisted. The two-argument constructor stores the task and document and
 * works out the task group the new item belongs to. Read-only properties show the source task's
 * description and dates and the document's state and stage, and give an empty string or null when
 * the source is unset. The New* properties and the two creation-type choices collect what the user
 * enters. The choices post immediately, so the view can react as soon as one changes.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using Fentania.BC.ToDoList;
using Fentania.BC.ToDoList.DC;
using Fentania.BC.Model;
using Fentania.Docflow.DC;
using DevExpress.ExpressApp.Model;

namespace Fentania.Docflow.Controllers
{
    public enum TaskCreationParameters
	{
        Clone,
        AddToTasksGroup,
        AddToTask
	}

    public enum SignatureCreationParameters
    {
        AddToTasksGroup,
        AddToSignature,
    }

    [NonPersistent]
    public class TaskCreationHelper
    {
        /// <summary>
        /// Leaves every member unset, so CurrentTasksGroup stays null until it is assigned.
        /// </summary>
        public TaskCreationHelper() 
        { 
        }

        public TaskCreationHelper(DCWorkflowTask task, IDocflowSupport document)
        {
            Task = task;
            Document = document;
            // An IDocflowTask gives its own TasksGroup, and any other task is cast to
            // IDocflowTasksGroup and gives its ParentTaskGroup. The task must be one of these two
            // kinds, and must not be null, or this line throws.
            CurrentTasksGroup = Task is IDocflowTask ? ((IDocflowTask)Task).TasksGroup : ((IDocflowTasksGroup)task).ParentTaskGroup;
        }


        [ModelDefault("AllowEdit","False")]
        public DCWorkflowTask Task { get; set; }

        public string CurrentTaskDescription
        {
            get 
            {
                if (Task != null)
                    return Task.Description ;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Writable, so callers can move the new item to another group after construction.
        /// </summary>
        public IDocflowTasksGroup CurrentTasksGroup { get; set; }

        [ModelDefault("AllowEdit", "False")]
        public IDocflowSupport Document { get; set; }

        public string DocumentState
        {
            get 
            {
                if (Document != null)
                    return Document.CurrentState;
                else
                    return string.Empty;
            }
        }

        public string DocumentStage
        {
            get 
            {
                if (Document != null)
                    return Document.CurrentStage;
                else
                    return string.Empty;
            }
        }

        public DateTime? ExpectedStart 
        {
            get 
            {
                if (Task != null)
                    return Task.ExpectedStartDate;

                return null;
            }
        }

        public DateTime? ExpectedEnd
        {
            get
            {
                if (Task != null)
                    return Task.ExpectedEndDate;

                return null;
            }
        }

        public string NewTaskName { get; set; }

        public DateTime? NewExpectdStart { get; set; }

        public DateTime? NewExpectdEnd { get; set; }

        public string NewInstruction { get; set; }

        public DCWorkflowParticipant NewTaskExecutor { get; set; }

        /// <summary>
        /// Posting immediately sends the chosen option back at once, so behaviour that depends on
        /// it can update before the form is saved.
        /// </summary>
        [ImmediatePostData]
        public TaskCreationParameters TaskCreationType { get; set; }

        [ImmediatePostData]
        public SignatureCreationParameters SignatureCreationType { get; set; }

    }
}
