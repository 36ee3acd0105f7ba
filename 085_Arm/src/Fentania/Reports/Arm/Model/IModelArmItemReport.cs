/*
 * Defines the application-model node that describes a report entry in the menu. ArmItemReport and
 * ArmItemReportParamSet read its settings.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using Fentania.Reports.Arm.Model;
using Fentania.Arms.Model;
using Fentania.Reports.Model;

namespace Fentania.Reports.Arm.Model
{
    [ModelPersistentName("FentaniaReport"), ModelDisplayName("Fentania Report"), ImageName("Report_16x16"), DisplayProperty("Caption")]
    [Description("Specifies a FentaniaReport")]
    public interface IModelArmItemReport : IModelArmItem
    {
        /// <summary>
        /// Required; the model editor offers choices from the reports listed under the given model
        /// path.
        /// </summary>
        [Category("Data"), DataSourceProperty("Application.Fentania.Reporting.Reports")]
        [Description("Specifies the Report displayed when the current item in the arm control is chosen.")]
        [Required]
        IModelFentaniaReport Report { get; set; }


        /// <summary>
        /// Until it is set explicitly, the value is calculated from the selected Report's Caption.
        /// </summary>
        [Localizable(true), ModelValueCalculator("Report", "Caption")]
        [Description("Specifies the caption of the current item.")]
        string Caption { get; set; }

        [Localizable(true)]
        [Description("Specifies the tooltip text.")]
        string ToolTip { get; set; }

        /// <summary>
        /// Like Caption, this defaults to the selected Report's ImageName.
        /// </summary>
        [Category("Appearance"), ModelValueCalculator("Report", "ImageName")]
        [Description("Specifies the name of the image that is displayed for current Arm Item.")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        string ImageName { get; set; }


        /// <summary>
        /// Read when a parameter-set item runs: if true, the set opens for editing before the
        /// report is built, provided a detail view exists.
        /// </summary>
        [Category("Behavior")]
        [Description("Specifies whether to display the parameters dialog when report is executed.")]
        bool ShowParametersDialog { get; set; }

        /// <summary>
        /// A filter over the report's parameter type, parsed once per item build; an empty value
        /// lets all parameter sets through.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        [CriteriaOptions("Report.ParameterType")]
        string Criteria { get; set; }
    }
}
