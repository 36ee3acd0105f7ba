/*
 * Defines a task node that opens a detail view for one object. The editor picks View from
 * AvailableViews and ObjectType from the application's business model, and ObjectKeyValue holds an
 * expression that yields the object's key. View and ObjectKeyValue both carry RuleRequiredField,
 * so validation rejects a task that lacks either one.
 */
namespace Fentania.Docflow.Model {
    using System;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Validation;
    using DevExpress.Persistent.Base;

    [ModelPersistentName("ShowDetailViewTask")]
    [ModelDisplayName("Task - Detail View")]
    [Description("Open DetailView task")]
    public interface IModelDocflowShowDetailViewTask : IModelDocflowTask
    {
        [Browsable(false)]
	    CalculatedModelNodeList<IModelDetailView> AvailableViews { get; }
	
        [Description("DetailView")]
        [Category("Specific task properties")]
        [RuleRequiredField]
        [DataSourceProperty("AvailableViews")]
  	    IModelDetailView View { get; set; }

        [Category("Specific task properties")]
        [RuleRequiredField]
        [Description("Object key for DetailView")]
        [ModelValueCalculator("\"='[Document.Oid]'\"")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(System.Drawing.Design.UITypeEditor))]
        String ObjectKeyValue { get; set; }

        [DataSourceProperty("Application.BOModel")]
        [Description("DetailView object type")]
        [Category("Specific task properties")]
	    IModelClass ObjectType { get; set; }

        [Category("Specific task properties")]
        [ModelValueCalculator("true")]
        [Description("Gets a value indicating if changes should be commited")]
        Boolean CommitChangesOnViewClosing { get; set; }

        [Category("Specific task properties")]
        [Description("Open DetailView in edit mode")]
        [ModelValueCalculator("true")]
        Boolean AllowEditObject { get; set; }
    }
}
