/*
 * Defines a tasks group node that keeps its members under Tasks and also acts as a schema owner.
 * Id is re-declared to make it visible and editable. Caption, Description and TasksGroupName all
 * calculate from Id, so changing the Id changes them unless they were set explicitly.
 */
namespace Fentania.Docflow.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using Fentania.BC;
    using Fentania.BC.ToDoList;
    using System.Drawing.Design;
    using DevExpress.Xpo;


    [ModelPersistentName("TasksGroup")]
    [ModelDisplayName("Group")]
    [ImageName("Model_TasksGroup")]
    [Description("Tasks group model definition.")]
    public interface IModelDocflowTasksGroup : IModelDocflowTasksGroupMember, IModelDocflowSchemaOwner {
        [Description("Tasks group content")]
        IModelDocflowTasksContent Tasks { get; }

        [Browsable(true)]
        [CustomAttribute("AllowEdit", "true")]
        new string Id { get; set; }

        [Localizable(true)]
        [ModelValueCalculator("Id")]
        [Browsable(true)]
        new string Caption { get; set; }

        [Localizable(true)]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        [CustomAttribute("RowCount", "5")]
        [ModelValueCalculator("this.Id")]
        [Description("Description")]
        new string Description { get; set; }

        [Category("Task properties")]
        [ModelValueCalculator("Id")]
        String TasksGroupName { get; set; }

        [DefaultValue(TasksGroupType.Sequential)]
        [Category("Task properties")]
        TasksGroupType TasksGroupType { get; set; }

        IList<IModelDocflowTask> CollectTasks();
    }

    /// <summary>
    /// Values follow declaration order, with Parallel 0, Sequential 1, Rollback 2 and Regular 3. An
    /// unset enum field therefore holds Parallel, not the Sequential named by the DefaultValue
    /// attribute above.
    /// </summary>
    public enum TasksGroupType { 
        Parallel,
        Sequential,
        Rollback,
        // A group that takes members made from templates.
        Regular
    }
}
