/*
 * Describes one link from a task to a document property. The Property is picked from
 * AvailableProperties. Caption and Description fall back to the linked property's values, or to
 * the node's Id when no property is chosen.
 */
namespace Fentania.Docflow.Model {
	using System;

    using Fentania.BC.Model;
	using DevExpress.ExpressApp.Model;
    using DevExpress.Persistent.Base;
    using DevExpress.Xpo;
    using System.ComponentModel;
    using System.Drawing.Design;

    [Description("Properties links for task")]
    [ImageName("Model_Property")]
    [ModelDisplayName("Property Link")]
    [ModelPersistentName("PropertyLink")]
    public interface IModelDocflowTaskPropertyLink: IModelBCNode {
	    [Localizable(true)]
        [ModelValueCalculator("Property == null ? Id : Property.Caption")]
        String Caption { get; set; }

        [Localizable(true)]
        [ModelValueCalculator("Property == null ? Id : Property.Description")]
        [Editor("Fentania.Docflow.Win.Model.Editors.DocflowExpressionEditor, Fentania.Docflow.Win", typeof(UITypeEditor))]
        [CustomAttribute("RowCount", "5")]
        String Description { get; set; }

        [Browsable(false)]
        CalculatedModelNodeList<IModelDocflowProperty> AvailableProperties { get; }

	    [DataSourceProperty("AvailableProperties")]
	    [Description("Document roperty")]
	    IModelDocflowProperty Property { get; set; }
    }
}
