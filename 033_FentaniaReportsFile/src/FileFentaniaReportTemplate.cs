using System;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using Fentania.Utils;

namespace Fentania.Reports.File
{
    /// <summary>
    /// Represents the template for generating non modal report (word, excel, pdf, html ...) as zip archive.
    /// </summary>
    [DevExpress.Xpo.DeferredDeletion(false)]
    [DevExpress.ExpressApp.DC.DomainComponent]
    [DevExpress.ExpressApp.DC.XafDisplayName("File report template")]
    [DevExpress.ExpressApp.DC.XafDefaultProperty("Name")]
    [FentaniaReportBuilder(typeof(FileFentaniaReportBuilder))]
    [DevExpress.Persistent.Base.VisibleInReports(false)]
    public interface FileFentaniaReportTemplate : FentaniaReportTemplateBase
    {
        /// <summary>
        /// Gets or sets the type of the file report generator.
        /// </summary>
        /// <value>
        /// The type of the generator.
        /// </value>
        [TypeConverter(typeof(FentaniaFileReportGeneratorInfoTypeConverter))]
        [DevExpress.ExpressApp.DC.XafDisplayName("Template")]
        [DevExpress.ExpressApp.DC.NonPersistentDc]
        Type GeneratorType { get; set; }

        /// <summary>
        /// Gets or sets the stored name of the file report generator type.
        /// </summary>
        [DevExpress.ExpressApp.DC.FieldSize(-1)]
        [Browsable(false)]
        string UnderlyingGeneratorTypeName { get; set; }
    }
}
