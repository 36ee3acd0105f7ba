/*
 * Declares the abstract base that tasks, tasks groups and repository template links all inherit.
 * It carries the planning expressions, the executor and its type, the execution criteria, the
 * template flag and the local property links. The string expressions are edited with the docflow
 * expression editor, and Executor takes its choices from the Executors list.
 */
namespace Fentania.Docflow.Model {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using Fentania.BC;
    using Fentania.BC.Model;
    using Fentania.BC.ToDoList;
    using System.Drawing.Design;
    using DevExpress.Xpo;

    [ModelAbstractClass]
    public interface IModelDocflowTasksGroupMember: IModelBCNode {
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        [CustomAttribute("RowCount", "5")]
        [ModelValueCalculator("Caption")]
        [Localizable(true)]
        new string Description { get; set; }

        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        [Category("Planning")]
        [Description("Deadline for tasks")]
        string Deadline { get; set; }

        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        [Category("Planning")]
        [Description("Expected task start")]
        string ExpectedStart { get; set; }

        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        [Category("Planning")]
        [Description("Task expired notification")]
        string NotificationDate { get; set; }

        [Category("Task properties")]
        [DataSourceProperty("Executors")]
        [Description("Task executor")]	
        string Executor { get; set; }

        [Category("Task properties")]
        [Description("Task executor type")]
        [ModelValueCalculator("ExecutorType.System")]
        ExecutorType ExecutorType { get; set; }

        [Browsable(false)]
        IList<string> Executors { get; }

        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        [Category("Task properties")]
        [Description("Gets expression that indicates if current task shiould be executed or canceled.")]
        string TaskExecutionCriteria { get; set; }

        [Category("Task properties")]
        [Description("Gets a value indicating if current tasks group member is template.")]
        [ModelValueCalculator("false")]
        Boolean IsTemplate { get; set; }

        [Description("Links to document properties. For properties that should contains specific values for specific tasks or tasks groups.")]
	    IModelDocflowLocalTaskPropertiesLinks LocalProperties { get; }
    }
}
