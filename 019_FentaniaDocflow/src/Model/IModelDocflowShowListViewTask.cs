/*
 * Defines a task node that opens a list view chosen from AvailableViews, optionally narrowed by a
 * criteria string. Only View is required by validation. ObjectType is picked from the
 * application's business model.
 */
namespace Fentania.Docflow.Model {
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Collections.Generic;
    using DevExpress.ExpressApp.Editors;
    using DevExpress.Persistent.Base;
    using DevExpress.Persistent.Validation;
    using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent;
    using System;

    [ModelPersistentName("ShowListViewTask")]
    [ModelDisplayName("Task - List View")]
    [Description("Open ListView task")]
    public interface IModelDocflowShowListViewTask : IModelDocflowTask
    {
        [Browsable(false)]
        CalculatedModelNodeList<IModelListView> AvailableViews { get; }

        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))] 
        [CriteriaOptions("ObjectType.TypeInfo")]
        [Description("ListView filter")]
        [Category("Specific task properties")]
        String BackFilter { get; set; }

        [Description("ListView")]
        [Category("Specific task properties")]
        [DataSourceProperty("AvailableViews")]
        [RuleRequiredField]
        IModelListView View { get; set; }

        [DataSourceProperty("Application.BOModel")]
        [Description("ListView object type")]
        [Category("Specific task properties")]
	    IModelClass ObjectType { get; set; }
    }
}
