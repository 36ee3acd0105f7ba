/*
 * Installs report layouts embedded as assembly resources into the database. DeployReports picks
 * each resource whose name ends in .repx, in any letter case. CreateReport derives the report name
 * and finds or creates the record that will hold it. SaveReport then loads the layout into a
 * report and writes it into that record. A name ending in _typed.repx goes through the typed
 * report template of that name, one ending in _ip.repx is stored as an inplace report, and any
 * other .repx updates or creates a plain report record of that name. Each report is committed on
 * its own, and a failure is logged without stopping the others.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics; 
using System.Reflection; 
using DevExpress.Data.Filtering;

namespace Fentania.Reports.Xpo.Services
{
    public static class DeployTypedReportsHelper
    {
        public static void DeployReports(Assembly assembly, DevExpress.ExpressApp.IObjectSpace objectSpace)
        {
            var reporsResourcesNames = assembly.GetManifestResourceNames();

            foreach (var name in reporsResourcesNames)
            {
                if (name.ToLower().EndsWith(".repx"))
                {
                    bool inplace = name.ToLower().EndsWith("_ip.repx");
                    CreateReport(assembly, name, inplace, objectSpace);
                }
            }
        }

        private static void CreateReport(Assembly assembly, String reportResourceName, bool inplace, DevExpress.ExpressApp.IObjectSpace objectSpace)
        {
            var reportName = ExtractReportName(reportResourceName);
            // Declared outside the try so the catch can delete a newly created record after a
            // failure.
            DevExpress.Persistent.BaseImpl.ReportData reportData = null;
            
            try
            {
                Fentania.Reports.Xaf.XafFentaniaReportTemplate template = null;

                if (reportResourceName.ToLower().EndsWith("_typed.repx"))
                {
                    // Only the first template with the report's name is kept; any further ones are
                    // marked deleted.
                    IList<Fentania.Reports.Xaf.XafFentaniaReportTemplate> templates = objectSpace.GetObjects<Fentania.Reports.Xaf.XafFentaniaReportTemplate>(CriteriaOperator.Parse("Name=?", reportName));
                    if (templates.Count > 0)
                        template = templates[0];
                    if (templates.Count > 1)
                    {
                        for (int i = 1; i < templates.Count; i++)
                            objectSpace.Delete(templates[i]);
                    }

                    if (template != null && template.TypedReportData != null)
                    {
                        IList<Fentania.Reports.Xaf.TypedReportData> reportDataList = objectSpace.GetObjects<Fentania.Reports.Xaf.TypedReportData>(CriteriaOperator.Parse("Name=?", reportName));
                        foreach (var item in reportDataList)
                        {
                            // Of the typed report data records with this name, the one the
                            // template references receives the layout and the others are deleted.
                            if (item == template.TypedReportData)
                                reportData = item;
                            else
                                item.Delete();
                        }
                    }
                }
                else
                    reportData = objectSpace.FindObject<DevExpress.Persistent.BaseImpl.ReportData>(new BinaryOperator("Name", reportName)) ??
                             new DevExpress.Persistent.BaseImpl.ReportData(((DevExpress.ExpressApp.Xpo.XPObjectSpace)objectSpace).Session);

                // Null is reached only on the typed path, when no template or no typed report data
                // was found; nothing is saved or committed then.
                if (reportData == null)
                    return;

                SaveReport(assembly, reportResourceName, inplace, reportData, reportName);

                // The first commit stores the layout and the deletions. On the typed path,
                // PurgeDeletedObjects then removes the rows that XPO only marked as deleted, and
                // the second commit completes that.
                objectSpace.CommitChanges();

                if (template != null)
                    (objectSpace as DevExpress.ExpressApp.Xpo.XPObjectSpace).Session.PurgeDeletedObjects();

                objectSpace.CommitChanges();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceWarning("Отчет [{0}] не установлен. [{1}]", reportName, ex.ToString());
                // Only the new row of the failed report is taken back: the updating object space
                // also holds the other updaters' work, which is committed after them all.
                if (reportData != null && reportData.Session.IsNewObject(reportData))
                    reportData.Delete();
            }
        }

        private static void SaveReport(Assembly assembly, String reportResourceName, bool inplace, DevExpress.Persistent.BaseImpl.ReportData reportData, String reportName)
        {
            // The layout stream is closed right after loading. The report is disposed once
            // reportData holds its layout, and Save queues the record for the commit that follows.
            using (DevExpress.ExpressApp.Reports.XafReport rep = new DevExpress.ExpressApp.Reports.XafReport())
            {
                rep.ReportName = reportName;
                using (var layoutStream = assembly.GetManifestResourceStream(reportResourceName))
                    rep.LoadLayout(layoutStream);
                reportData.IsInplaceReport = inplace;
                reportData.SaveReport(rep);
                reportData.Save();
            }
        }

        private static String ExtractReportName(String reportResourceName)
        {
            var result = reportResourceName;
            var notLocalizedLabel = reportResourceName;

            // Longer suffixes are checked first, since _ip.repx and _typed.repx also end in .repx.
            // For example, Ns.Reports.Orders_typed.repx loses 11 characters to become
            // Ns.Reports.Orders, and the last dot segment gives Orders.
            if (reportResourceName.ToLower().EndsWith("_ip.repx"))
                notLocalizedLabel = reportResourceName.Substring(0, reportResourceName.Length - 8);
            else
                if (reportResourceName.ToLower().EndsWith("_typed.repx"))
                    notLocalizedLabel = reportResourceName.Substring(0, reportResourceName.Length - 11);
                else
            if (reportResourceName.ToLower().EndsWith(".repx"))
                notLocalizedLabel = reportResourceName.Substring(0, reportResourceName.Length - 5);
            
            // Everything up to the last dot is dropped, so a report name cannot contain dots:
            // Ns.Sales.Q1.repx yields Q1.
            var parts = notLocalizedLabel.Split('.');
            if (parts.Length > 0)
                    result = parts[parts.Length - 1];

            return result;
        }
    }
}
