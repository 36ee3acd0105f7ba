/*
 * Defines the XAF report template domain component, which is linked to one TypedReportData record,
 * and a helper that deploys .repx layouts embedded in an assembly into the database. DeployReports
 * scans the manifest resources and passes each .repx to CreateReport. CreateReport finds or
 * creates the stored record, removes duplicates in the typed case, and calls SaveReport to load
 * the layout into it before committing. The domain logic keeps the template and its
 * TypedReportData in step: name and IsMain changes are copied across, and deleting the template
 * deletes the linked record.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Reports;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.Reports;


namespace Fentania.Reports.Xaf
{
    /// <summary>
    /// The Appearance rule disables the DesignerReport action while ReportId is null or empty, so a
    /// template without a report id cannot be opened in the designer.
    /// </summary>
    [FentaniaReportBuilder(typeof(XafFentaniaReportBuilder))]
    [VisibleInReports(false)]
    [DeferredDeletion(false)]
    [DomainComponent]
    [XafDefaultProperty("Name")]
    [Appearance("RunFentaniaDesigner", AppearanceItemType.Action, "ReportId=='' || ReportId==null", TargetItems = "DesignerReport", Context = "Any", Enabled = false)]
    [XafDisplayName("Xaf report template")]
    public interface XafFentaniaReportTemplate : FentaniaReportTemplateBase
    {
        /// <summary>
        /// Hidden from every view; TypeReportDataLogic copies the template's Name and IsMain into
        /// this record.
        /// </summary>
        [VisibleInLookupListView(false)]
        [VisibleInDetailView(false)]
        [VisibleInListView(false)]
        TypedReportData TypedReportData { get; set; }
    }

    public static class DeployTypedReportsHelper
    {
        public static void DeployReports(System.Reflection.Assembly assembly, IObjectSpace objectSpace)
        {
            string[] resourceNames = assembly.GetManifestResourceNames();
            bool inplace;
            // Suffixes are matched case-insensitively through ToLower, so "Invoice.REPX" and
            // "Invoice_IP.repx" both qualify, and resources without a .repx suffix are skipped.
            foreach (string resource in resourceNames)
            {
                inplace = false;
                if (resource.ToLower().EndsWith(".repx"))
                {
                    if (resource.ToLower().EndsWith("_ip.repx"))
                        inplace = true;
                    // A "_typed.repx" resource arrives here with inplace false; CreateReport tells
                    // it apart by its own suffix check.
                    CreateReport(assembly, resource, inplace, objectSpace);
                }
            }
        }

        /// <summary>
        /// Either path can end with no record to save: a typed resource whose template is missing
        /// or has no TypedReportData returns before SaveReport and CommitChanges.
        /// </summary>
        private static void CreateReport(System.Reflection.Assembly assembly, string reportResourceName, bool inplace, IObjectSpace objectSpace)
        {
            string reportName = ExtractReportName(reportResourceName);
            try
            {
                ReportData reportData = null;
                XafFentaniaReportTemplate template = null;
                if (reportResourceName.ToLower().EndsWith("_typed.repx"))
                {

                    IList<XafFentaniaReportTemplate> templates = objectSpace.GetObjects<XafFentaniaReportTemplate>(CriteriaOperator.Parse("Name=?", reportName));
                    if (templates.Count > 0)
                    {
                        template = templates[0];
                    }
                    // Templates sharing the report name are collapsed to the first one returned;
                    // the rest are deleted.
                    if (templates.Count > 1)
                    {
                        for (int i = 1; i < templates.Count; i++)
                        {
                            objectSpace.Delete(templates[i]);
                        }
                    }
                    if (template != null && template.TypedReportData != null)
                    {
                        IList<TypedReportData> typedReports = objectSpace.GetObjects<TypedReportData>(CriteriaOperator.Parse("Name=?", reportName));
                        foreach (var item in typedReports)
                        {
                            // Compared by reference, which matches because the objects come from
                            // the same object space; every other TypedReportData with the name is
                            // deleted.
                            if (item == template.TypedReportData)
                            {
                                reportData = item;
                            }
                            else item.Delete();
                        }
                    }
                }
                else
                    reportData = objectSpace.FindObject<ReportData>(new BinaryOperator("Name", reportName)) ?? new ReportData(((XPObjectSpace)objectSpace).Session);
                if (reportData == null)
                    return;

                SaveReport(assembly, reportResourceName, inplace, reportData, reportName);
                objectSpace.CommitChanges();
                // если это был типизированный отчет, то удаляем неиспользуемый ReportData
                if (template != null)
                    ((XPObjectSpace)objectSpace).Session.PurgeDeletedObjects();
                // A second commit follows the purge, so that the physical removal of deleted
                // objects is saved as well.
                objectSpace.CommitChanges();
            }
            catch (Exception ex)
            {
                // Any failure rolls back every pending change, including the deletions above, and
                // logs a warning; the exception is not rethrown, so DeployReports goes on with the
                // next resource.
                objectSpace.Rollback();
                Trace.TraceWarning("Отчет [{0}] не установлен. [{1}]", reportName, ex.ToString());
            }
        }

        /// <summary>
        /// The layout is loaded into a temporary XafReport, which is disposed afterwards, and
        /// serialized into reportData together with the in-place flag; committing is left to the
        /// caller.
        /// </summary>
        private static void SaveReport(System.Reflection.Assembly assembly, string reportResourceName, bool inplace, ReportData reportData, string reportName)
        {
            using (var report = new XafReport())
            {
                report.ReportName = reportName;
                using (var layoutStream = assembly.GetManifestResourceStream(reportResourceName))
                    report.LoadLayout(layoutStream);
                reportData.IsInplaceReport = inplace;
                reportData.SaveReport(report);
                reportData.Save();
            }
        }

        /// <summary>
        /// Возвращает имя отчета: последнюю часть имени ресурса без окончания "_ip.repx", "_typed.repx" или ".repx"
        /// </summary>
        private static string ExtractReportName(string reportResourceName)
        {
            // Example: "Fentania.Reports.Invoice_typed.repx" loses its 11-character suffix to give
            // "Fentania.Reports.Invoice", and the last dot-separated part gives "Invoice".
            string result = reportResourceName;
            string reportName = reportResourceName;
            if (reportResourceName.ToLower().EndsWith("_ip.repx"))
                reportName = reportResourceName.Substring(0, reportResourceName.Length - 8);
            else if (reportResourceName.ToLower().EndsWith("_typed.repx"))
                reportName = reportResourceName.Substring(0, reportResourceName.Length - 11);
            else if (reportResourceName.ToLower().EndsWith(".repx"))
                reportName = reportResourceName.Substring(0, reportResourceName.Length - 5);
            string[] nameParts = reportName.Split('.');
            if (nameParts.Length > 0)
                result = nameParts[nameParts.Length - 1];
            return result;
        }
    }

    #region ЛОГИКА ОТЧЕТА
    /// <summary>
    /// XAF calls these static methods by naming convention for the domain component:
    /// AfterChange_&lt;Property&gt; after a property changes, and OnDeleting before deletion.
    /// </summary>
    [DomainLogic(typeof(XafFentaniaReportTemplate))]
    public class TypeReportDataLogic
    {
        /// <summary>
        /// Has no effect while no TypedReportData is linked.
        /// </summary>
        public static void AfterChange_Name(XafFentaniaReportTemplate instance, IObjectSpace objectSpace)
        {
            if (instance.TypedReportData == null)
                return;
            instance.TypedReportData.ReportName = instance.Name;
        }



        /// <summary>
        /// The checks skip cleanup when the object space is gone or the objects are already
        /// disposed; GetObject fetches the linked record in this object space before it is deleted.
        /// </summary>
        public static void OnDeleting(XafFentaniaReportTemplate instance, IObjectSpace objectSpace)
        {
            if (objectSpace == null || objectSpace.IsDisposed)
                return;
            if (objectSpace.IsDisposedObject(instance))
                return;
            if (objectSpace.IsDisposedObject(instance.TypedReportData))
                return;
            TypedReportData reportData = objectSpace.GetObject(instance.TypedReportData);
            if (reportData == null)
                return;

            objectSpace.Delete(reportData);
        }

        /// <summary>
        /// Setting IsMain to true on the TypedReportData triggers its OnChanged, which clears the
        /// flag on other reports with the same DataTypeName.
        /// </summary>
        public static void AfterChange_IsMain(XafFentaniaReportTemplate instance, IObjectSpace objectSpace)
        {
            if (instance.TypedReportData == null)
                return;
            instance.TypedReportData.IsMain = instance.IsMain;
        }
    }
    #endregion
}
