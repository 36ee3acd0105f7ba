/*
 * Defines the application-model node contracts for the reporting subsystem. The Reporting node
 * gets its two child nodes from FentaniaReportsModelNodesGenerator, which adds them under the
 * names "Reports" and "TemplateTypes". Each report node records an identifier, a localizable
 * caption and description, an image, and the report, parameter, data-source and data-miner classes
 * it uses. Each template-type node records its persistent class, builder class, UI and builder
 * features, and a default export format picked from SupportedExportFormats. The Type members are
 * read-only in the model editor, so they come from code rather than from hand edits.
 */
using DevExpress.ExpressApp.Model;
using Fentania.Reports.UI;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.Persistent.Base;

namespace Fentania.Reports.Model {
    /// <summary>
    /// The generator adds its child nodes by name, so renaming Reports or TemplateTypes here
    /// without changing the names in the generator would break the link between them.
    /// </summary>
    [ModelNodesGenerator(typeof(FentaniaReportsModelNodesGenerator))]
    [ImageName("Article_16x16")]
    public interface IModelFentaniaReportingNode : IModelNode {
        [Description("Provides access to Report list.")]
        IModelFentaniaReports Reports { get; }
        [Description("Provides access to Template Type list.")]
        IModelFentaniaReportTemplateTypes TemplateTypes { get; }
    }
    
    [ImageName("Report_16x16")]
    [DisplayProperty("Caption")]
    [Description("Specifies the Fentania report.")]
    public interface IModelFentaniaReport : IModelNode {
        [Category("Design")]
        [Description("Specifies the report identifier.")]
        String Id { get; set; }
        [Description("Specifies the caption of the report.")]
        [ModelValueCalculator("Id")]
        [Localizable(true)]
        String Caption { get; set; }
        [Description("Specifies the description of the report.")]
        [Localizable(true)]
        String Description { get; set; }
        [Category("Appearance"),
        Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v14.1", typeof(UITypeEditor))]
        String ImageName { get; set; }
        
        [Category("Data")][ReadOnly(true)]
        [Description("Specifies the report class.")]
        Type Type { get; set; }
        
        [Category("Data")][ReadOnly(true)]
        [Description("Specifies the report's parameter class.")]
        Type ParameterType { get; set; }
        
        [Category("Data"), ReadOnly(true)]
        [Description("Specifies the report's DataSource class.")]
        Type DataSourceType { get; set; }

        [Category("Data"), ReadOnly(true)]
        [Description("Specifies the report's DataMinerOperation class.")]
        Type DataMinerType { get; set; }
    }

    [DisplayProperty("Name")]
    [Description("Report Template metadata.")]
    public interface IModelFentaniaReportTemplateType : IModelNode {
        [Category("Design")]
        [Description("Specifies the template identifier.")]
        String Id { get; set; }
       
        [Description("Specifies the name of the template.")]
        [ModelValueCalculator("Id")]
        [Localizable(true)]
        String Name { get; set; }
        
        [Category("Data"), ReadOnly(true)]
        Type PersistentType { get; set;}

        /// <summary>
        /// This flags value can combine several features, for example Preview with MapiMailTo.
        /// </summary>
        [Category("Data"), ReadOnly(true)]
        FentaniaReportUIServiceFeatures UIServiceFeatures { get; set; }

        [Category("Data"), ReadOnly(true)]
        Type ReportBuilderType { get; set; }

        [Category("Data"), ReadOnly(true)]
        FentaniaReportBuilderFeatures ReportBuilderFeatures { get; set; }
        
        [Category("Behavior")]
        [DataSourceProperty("SupportedExportFormats")]
        [Description("Specifies default format in which the report is exported.")]
        String DefaultExportFormat { get; set; }

        /// <summary>
        /// The list is computed and has no setter, so it is hidden from the model editor and serves
        /// only as the source for DefaultExportFormat.
        /// </summary>
        [Browsable(false)]
        String[] SupportedExportFormats {get;}
    }
}
