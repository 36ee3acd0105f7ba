/*
 * Declares a workflow task as an XAF domain component: priority, subject, a description, planned
 * and actual start and end times, a notification time, a duration, a state and the participant
 * assigned to do it, plus the original and anchor participants. Its attributes set how each
 * property is stored and shown.
 */
using System;
using System.ComponentModel;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.ExpressApp.DC;
using Fentania.Base;
using Fentania.BC.DC;
using Fentania.ActionExecutor;

namespace Fentania.BC.ToDoList.DC
{
    /// <summary>
    /// With deferred deletion off, XPO removes a deleted task's row at once instead of only marking
    /// it deleted.
    /// </summary>
    [DomainComponent]
    [DeferredDeletion(false)]
    public interface DCWorkflowTask : NameSupport, IDescriptionSupport, IActionExecutorProvider
    {
        int Priority { get; set; }

        /// <summary>
        /// Size caps the stored subject at 500 characters.
        /// </summary>
        [ModelDefault("RowCount", "0")]
        [Size(500)]
        string Subject { get; set; }

        int NoticeSign { get; set; }

        [Browsable(false)]
        DateTime CurrentDate { get; }

        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime? RealStartDate { get; set; }

        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime? RealEndDate { get; set; }

        [System.ComponentModel.DisplayName("Start on"), ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime? ExpectedStartDate { get; set; }

        [System.ComponentModel.DisplayName("End on"), ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime? ExpectedEndDate { get; set; }

        [VisibleInListView(false), ModelDefault("EditMask", "dd.MM.yyyy HH:mm"), ModelDefault("DisplayFormat", "{0:dd.MM.yyyy HH:mm}")]
        DateTime? NotificationDate { get; set; }

        double Duration { get; set; }

        DCWorkflowParticipant Executor { get; set; }
        /// <summary>
        /// Not stored in the database, and it has only a getter.
        /// </summary>
        [Browsable(false), NonPersistentDcAttribute]
        ExecutorType ExecutorType { get; }
        [Browsable(false)]
        DCWorkflowParticipant OriginalExecutor { get; set; }
        [Browsable(false)]
        DCWorkflowParticipant AnchorExecutor { get; set; }



        WorkflowTaskStates State { get; set; }

        bool IsRequired { get; set; }

        /// <summary>
        /// Redeclared with new so the inherited Description can be given unlimited storage size.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        new string Description { get; set; }

        object MainObject { get; }

        /// <summary>
        /// Unlike the other dates these are non-nullable, so they always hold a value.
        /// </summary>
        [Browsable(false)]
        DateTime SchedulerStartDate { get; set; }
        [Browsable(false)]
        DateTime SchedulerEndDate { get; set; }
    }
}
