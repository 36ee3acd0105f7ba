/*
 * Defines the folder node captioned Tasks that holds a schema's tasks groups. It carries planning
 * expressions for the whole set and a flag for running the groups in parallel. It is a BC folder
 * property typed by IModelDocflowSchemaOwner, the interface that tasks groups and repository links
 * both implement.
 */
namespace Fentania.Docflow.Model {
    using System;
    using DevExpress.Persistent.Base;
    using Fentania.BC.Model;
    using System.ComponentModel;
    using Fentania.BC;
    using DevExpress.ExpressApp.Model;
	using System.Drawing.Design;

    [ModelDefault("NodeCaption", "Tasks")]
    [Description("Tasks in schema")]
    [ImageName("Model_Tasks")]
    public interface IModelDocflowTasksGroups: IModelBCFolderProperty<IModelDocflowSchemaOwner> {
        [Category("Planning")]
        [Description("Deadline for tasks group")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        string Deadline { get; set; }

        [Category("Planning")]
        [Description("Expected tasks group start")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        string ExpectedStart { get; set; }

        [Category("Planning")]
        [Description("Tasks group expired notification")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        string NotificationDate { get; set; }

        [Description("Tasks groups parallel executing")]
        [ModelValueCalculator("false")]
        Boolean IsParallel { get; set; }
    }
}
