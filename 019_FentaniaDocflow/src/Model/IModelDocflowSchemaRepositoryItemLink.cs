/*
 * Describes a model node that places a template from a repository into a tasks group by linking it
 * to one repository item. It inherits both the tasks-group member settings and the schema-owner
 * role. It then re-declares several inherited members with new so that Browsable(false) can hide
 * them in the Model Editor or their defaults can change. Items feeds the lookup for
 * RepositoryItem, and ExecutorType defaults to the system executor.
 */
namespace Fentania.Docflow.Model {
    using System.ComponentModel;
    using System.Drawing.Design;
    using DevExpress.Persistent.Base;
    using DevExpress.ExpressApp.Model;
    using System;
    using Fentania.BC;
    using Fentania.BC.Model;
    using Fentania.BC.ToDoList;


    [ImageName("Model_RepositoryItemLink")]
    [ModelDisplayName("Link - Template In Repository")]
    [ModelPersistentName("TemplateLink")]
    [Description("Link for template in repository")]
    [ModelDefault("NodeCaption", "TemplateLink")]
    public interface IModelDocflowSchemaRepositoryItemLink : IModelDocflowTasksGroupMember, IModelDocflowSchemaOwner {
        [Description("Task executor")]
        [DataSourceProperty("Executors")]
        [Browsable     (false)]
        new String Executor { get; set; }

        [Browsable(false)]
        [Description("Task executor type")]
        [ModelValueCalculator("ExecutorType.System")]
        new ExecutorType ExecutorType { get; set; }

        [DataSourceProperty("Items")]
        IModelDocflowSchemaRepositoryItem RepositoryItem { get; set; }

        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowSchemaRepositoryItem> Items { get; }

        [Description("Deadline for tasks")]
        [Category("Planning")]
        [Browsable(false)]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        string Deadline { get; set; }

        [Browsable(false)]
        [Category("Planning")]
        [Description("Expected task start")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        string ExpectedStart { get; set; }

        [Browsable(false)]
        [Description("Task expired notification")]
        [Category("Planning")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        new string NotificationDate { get; set; }

        [Browsable(false)]
        [Category("Task properties")]
        [Description("Gets expression that indicates if current task shiould be executed or canceled.")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        new string TaskExecutionCriteria { get; set; }

        [Browsable(false)]
        [Description("Links to document properties. For properties that should contains specific values for specific tasks or tasks groups.")]
	    new IModelDocflowLocalTaskPropertiesLinks LocalProperties { get; }
    }
}
