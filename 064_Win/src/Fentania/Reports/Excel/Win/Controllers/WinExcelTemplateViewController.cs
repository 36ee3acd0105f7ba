/*
 * Adds a "Show Report Designer" action to detail views of ExcelFentaniaReportTemplate objects.
 * When the action runs, the controller looks up the report model by the template's ReportId and
 * picks one stored object of the report's data source type as sample data, creating and saving one
 * if none exists. With that sample it either updates the template file under the module's
 * templates folder or creates it there, and then opens that file in XltDesigner. Any failure
 * reaches the user as a UserFriendlyException.
 */
using System;
using System.IO;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using Fentania.Excel.Template.Report;
using Fentania.Excel.Template.Win;

namespace Fentania.Reports.Excel.Win.Controllers
{
    /// <summary>
    /// Adds a designer action to detail views of ExcelFentaniaReportTemplate objects.
    /// </summary>
    public class WinExcelTemplateViewController : ViewController<DetailView>
    {
        private readonly SimpleAction _showDesigner;

        public WinExcelTemplateViewController()
        {
            // The cast of View.CurrentObject in CreateTemplate relies on this restriction to
            // template objects.
            TargetObjectType = typeof(ExcelFentaniaReportTemplate);
            _showDesigner = new SimpleAction(this, "ShowExcelReportDesigner", PredefinedCategory.View) 
                { 
                    Caption = "Show Report Designer",
                    ImageName = "page_white_excel"
                };
            _showDesigner.Execute += ShowDesignerOnExecute;
        }

        private void ShowDesignerOnExecute(object sender, SimpleActionExecuteEventArgs simpleActionExecuteEventArgs)
        {
            try
            {
                CreateTemplate();
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace; any other exception is wrapped so
                // the user sees it as a message.
                if (ex is UserFriendlyException) throw;
                throw new UserFriendlyException(ex);
            }
        }


        public void CreateTemplate()
        {
            // The sample object is found or committed through this separate object space, not the
            // view's own, and the using block disposes it after the designer call returns.
            using (IObjectSpace objectSpace = Application.CreateObjectSpace())
            {
                var excelTemplate = (ExcelFentaniaReportTemplate)View.CurrentObject;
                var fentaniaReport = TypeFentaniaReport.GetReportModel(excelTemplate.ReportId);

                // The criterion "1=1" matches every object, so this returns the first stored
                // object of the data source type, or null when the table is empty.
                object sampleDataSource = objectSpace.FindObject(fentaniaReport.DataSourceType, 
                                                                 DevExpress.Data.Filtering.CriteriaOperator.Parse("1=1"));
                if (sampleDataSource == null)
                {
                    sampleDataSource = objectSpace.CreateObject(fentaniaReport.DataSourceType);
                    // An empty table therefore gains a new committed record whose properties keep
                    // their default values.
                    objectSpace.CommitChanges();
                }
                Fentania.Excel.Template.Data.ReportData bandData = new Fentania.Excel.Template.Data.ReportData();
                bandData.Add(sampleDataSource, Application.Model.BOModel, false);

                // When the module isn't loaded, GetTemplatesPath gives an empty string, so the
                // path is just TemplateFileName, relative to the current directory.
                var path = Path.Combine(GetTemplatesPath(), excelTemplate.TemplateFileName);
                var exelTemplate = new ExcelReportTemplate(path);
                var xltReport = new XltReport(bandData, exelTemplate);

                if (File.Exists(path))
                {
                    // The read-only flag is cleared before UpdateTemplate, so an existing file
                    // marked read-only can be rewritten.
                    ResetReadOnlyFileAttribute(path);
                    xltReport.UpdateTemplate();
                }
                else
                {
                    EnsureDirectoryExists(path);
                    xltReport.CreateTemplate();
                }

                RunXLTDesigner(xltReport.ExcelTemplate.FullName);
            }
        }

        private void RunXLTDesigner(string xltFullFileName)
        {
            var designer = new XltDesigner();
            // GetFullPath resolves a relative name against the current directory before the
            // designer gets it.
            if (!designer.Run(Path.GetFullPath(xltFullFileName)))
            {
                throw new UserFriendlyException(designer.ErrorText);
            }
        }

        private string GetTemplatesPath()
        {
            var module = Application.Modules.FindModule<FentaniaReportsExcelWinModule>();

            if (module == null) return string.Empty;
            return module.ExcelTemplatesPath;
        }
            
        private void EnsureDirectoryExists(string filePath)
        {
            string directory = Path.GetDirectoryName(filePath);
            // A bare file name such as "Report.xlsx" gives an empty directory, so nothing is
            // created.
            if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
        }

        private void ResetReadOnlyFileAttribute(string path)
        {
            FileAttributes attributes = File.GetAttributes(path);
            // Only the ReadOnly bit is cleared; Hidden, Archive and any other set flags are
            // written back unchanged.
            attributes &= ~FileAttributes.ReadOnly;
            File.SetAttributes(path, attributes);
        }
    }
}
