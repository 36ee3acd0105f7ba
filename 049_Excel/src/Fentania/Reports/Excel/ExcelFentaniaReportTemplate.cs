using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Xpo;

namespace Fentania.Reports.Excel
{
    /// <summary>
    /// Template of a report built as an xlsx workbook from the Excel template file named by
    /// TemplateFileName.
    /// </summary>
    [FentaniaReportBuilder(typeof(ExcelFentaniaReportBuilder))]
    [VisibleInReports(false)]
    [DeferredDeletion(false)]
    [DomainComponent]
    [XafDefaultProperty("Name")]
    [XafDisplayName("Excel report template")]
    public interface ExcelFentaniaReportTemplate : FentaniaReportTemplateBase
    {
    }
}
