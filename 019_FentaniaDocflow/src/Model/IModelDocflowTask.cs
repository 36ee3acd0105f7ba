/*
 * Declares the abstract base for every task node in a tasks group. To the group-member settings it
 * adds failure criteria, property links for autoforms, scheduling, and the permissions given to
 * the task's executor. Calculated defaults make a new task required and not clonable. It gets full
 * read, edit and create-task rights, with DocumentStatus at Draft and SetDocumentStatus off.
 */
namespace Fentania.Docflow.Model
{
    using System;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using Fentania.BC;
    using Fentania.BC.Model;
    using DevExpress.Persistent.Validation;

    [ModelAbstractClass]
    [ModelPersistentName("Task")]
    [ImageName("Model_Task")]
    [Description("Abstract task")]
    public interface IModelDocflowTask : IModelDocflowTasksGroupMember {
        [Description("Task failure criterias")]
        IModelDocflowFailureCriterias FailureCriterias { get; }

        [Description("Task links to document properties. For autoforms.")]
        IModelDocflowTaskPropertiesLinks ViewProperties { get; }

        [Description("Required task")]
        [Category("Task properties")]
        [ModelValueCalculator("true")]
        Boolean IsRequired { get; set; }

        [Category("Task properties")]
        [Description("Clonable")]
        [ModelValueCalculator("false")]
        Boolean IsClonable { get; set; }

        [Category("Task properties")]
        [ModelValueCalculator("Schedule == null ? null : Schedule.Id")]
        String ScheduleId { get; set; }

        [Category("Task properties")]
        [Description("Task stage")]
        [Localizable(true)]
        String Stage { get; set; }

        [Category("Task properties")]
        [DataSourceProperty("Application.Fentania.Schedules")]
        IModelBCSchedule Schedule { get; set; }

        [Category("Permissions")]
        [Description("Change task status")]
        [ModelValueCalculator("StatusTypes.Draft")]
        StatusTypes DocumentStatus { get; set; }

        [Category("Permissions")]
        [Description("Task can change document status")]
        [ModelValueCalculator("false")]
        Boolean SetDocumentStatus { get; set; }

        [Category("Document permissions")]
        [Description("Task executor can read document")]
        [ModelValueCalculator("true")]
        Boolean AllowReadDocument { get; set; }

        [Category("Document permissions")]
        [Description("Task executor can edit document")]
        [ModelValueCalculator("true")]
        Boolean AllowEditDocument { get; set; }

        [Category("Document permissions")]
        [Description("Task executor can create other tasks")]
        [ModelValueCalculator("true")]
        Boolean AllowCreateTasks { get; set; }
   
    }
}
