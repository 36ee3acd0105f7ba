/*
 * Deploys report templates from layouts embedded as manifest resources when the hidden main-window
 * action runs. Each resource name is reduced to a report name and mapped to a report id. Only
 * resources with an id and a `_typed.repx` ending are deployed. Each one runs in its own object
 * space: any stored template with that name is deleted and committed, then a new template is
 * created from the layout. For some reports, matching parameter objects are also seeded. A failure
 * on one resource is traced as a warning, and the loop goes on to the next.
 */
using System;
using System.Collections.Generic;

using System.Reflection;
using System.IO;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Reports;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Persistent.BaseImpl;

using DevExpress.XtraReports.UI;
using Fentania.Reports;

using Fentania.Northwind.DC.Reports.Product;
using Fentania.Northwind.DC.Reports.OrderLinQ;
using Fentania.Northwind.DC.Reports.OrderXaf;
using Fentania.Northwind.DC.Reports.Orders;
using Fentania.Reports.Xaf;
using Fentania.Reports.Arm;

namespace Fentania.Northwind.DC.Reports.Controllers {
	/// <summary>
	/// The controller exposes a single action, built in InitializeComponent, and is limited to the
	/// main window.
	/// </summary>
	public class DeployReportsWindowController : WindowController {

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// InitializeComponent must run first, because RegisterActions reads the action from the
		/// components container that it creates.
		/// </summary>
		public DeployReportsWindowController() {
			InitializeComponent();
			RegisterActions(components);
		}

		private void SaDeployReportExecute(object sender, SimpleActionExecuteEventArgs e) {
			DeployReports();
		}

		/// <summary>
		/// Walks every manifest resource in the assembly, not just report layouts; DeployReport
		/// filters out the rest.
		/// </summary>
		private void DeployReports() {

			string[] names = GetType().Assembly.GetManifestResourceNames();

			foreach (string name in names) {
				DeployReport(name);
			}
		}

		/// <summary>
		/// Example: a resource ending in `.Product_typed.repx` yields the name `Product` and the
		/// ProductReport id, so it is deployed; the same layout ending in plain `.repx` gets an id
		/// but is skipped by the suffix check.
		/// </summary>
		private void DeployReport(string reportResourceName) {

			string reportId;
			string reportName;
			// Names other than the three known reports return here, before any object space is
			// opened.
			if (GetReportId(reportResourceName, out reportId, out reportName) == false)
				return;
			try{

				// The suffix test is case-insensitive because the name is lowered first.
				if (reportResourceName.ToLower().EndsWith("_typed.repx") == false)
					return;

				using (IObjectSpace os = Application.CreateObjectSpace()) {

				// удаляем существующие объекты
				IList<XafFentaniaReportTemplate> templates = os.GetObjects<XafFentaniaReportTemplate>(CriteriaOperator.Parse("Name=?", reportName));
				// Each template's layout record is deleted with the template, so no layout is left
				// without its owner.
				foreach (XafFentaniaReportTemplate template in templates) {
					template.TypedReportData.Delete();
				}
				os.Delete(templates);
				
				((XPObjectSpace)os).Session.PurgeDeletedObjects();

				// The deletions are committed before the new template with the same name is
				// created.
				os.CommitChanges();


				XafFentaniaReportTemplate reportTemplate;

				// создаем отчет
				reportTemplate = os.CreateObject<XafFentaniaReportTemplate>();

				TypedReportData rd = os.CreateObject<TypedReportData>();
				// SaveReport fills rd with the resource's layout, flagged as in-place, and saves
				// it.
				SaveReport(reportResourceName, true, rd, reportName);
				reportTemplate.TypedReportData = rd;



				reportTemplate.ReportId = reportId;
				reportTemplate.Name = reportName;
				reportTemplate.IsMain = true;
				// The persistent order list also gets a seeded parameter set and an Excel template
				// pointing at a workbook file. The template is created only when none with that
				// name exists, so running the action again does not add another.
				if (reportName == "List (Persistent)") {
					SetOrderPersistentPatameter(os);
					var excelReport = os.FindObject<Fentania.Reports.Excel.ExcelFentaniaReportTemplate>(CriteriaOperator.Parse("Name=?", "Excel report"));
					if (excelReport == null) {
						excelReport = os.CreateObject<Fentania.Reports.Excel.ExcelFentaniaReportTemplate>();
						excelReport.Name = "Excel report";
						excelReport.TemplateFileName = "OrdersReportTemplate.xlsx";
						excelReport.ReportId = reportId;
					}

				}
				if (reportName == "List1") {
					SetOrderNonPersistentParameter(os);
				}
				if (reportName == "Product") {
					SetProductParameter(os);
				}

				// записываем в базу
				os.CommitChanges();
				}
			}
			catch (Exception ex) {
                // The exception is traced with the report name and swallowed, so the remaining
                // resources still deploy.
                System.Diagnostics.Trace.TraceWarning("Report [{0}] non set. [{1}]", reportName, ex.ToString());
			}
		}

		#region 
		/// <summary>
		/// Finds the parameter object by its fixed name or creates one, then sets the first-quarter
		/// range; repeated runs update the same object instead of adding copies.
		/// </summary>
		private static void SetOrderPersistentPatameter(IObjectSpace objectSpace) {
			var ps = objectSpace.FindObject<IOrderXafParameters>(CriteriaOperator.Parse("Name=?", "List of orders for the 1st quarter of 1995")) ?? objectSpace.CreateObject<IOrderXafParameters>();

			{
				var parms = ps;
				parms.DateBegin = new DateTime(1995, 1, 1);
				parms.DateEnd = new DateTime(1995, 3, 31);
				parms.Name = "List of orders for the 1st quarter of 1995";
			}
		}

		/// <summary>
		/// Same find-or-create rule as above, applied to the non-persistent order parameters.
		/// </summary>
		private static void SetOrderNonPersistentParameter(IObjectSpace objectSpace) {
			var ps = objectSpace.FindObject<IOrderParameters>(CriteriaOperator.Parse("Name=?", "List of orders for the 1st quarter of 1995")) ?? objectSpace.CreateObject<IOrderParameters>();

			{
				var parms = ps;
				parms.DateBegin = new DateTime(1995, 1, 1);
				parms.DateEnd = new DateTime(1995, 3, 31);
				parms.Name = "List of orders for the 1st quarter of 1995";
			}
		}
		/// <summary>
		/// Only the name is set, so the category filter of a new parameter object starts empty.
		/// </summary>
		private static void SetProductParameter(IObjectSpace objectSpace) {
			var ps = objectSpace.FindObject<ProductParameters>(CriteriaOperator.Parse("Name=?", "All products")) ?? objectSpace.CreateObject<ProductParameters>();

			{
				var parms = ps;
				parms.Name = "All products";
			}
		}
		#endregion

		/// <summary>
		/// Returns false with an empty id for any name other than the three listed; otherwise the
		/// id is whatever TypeFentaniaReport.GetId gives for the matching report class.
		/// </summary>
		private static bool GetReportId(string reportResourceName, out string reportId, out string reportName) {

			reportName = ExtractReportName(reportResourceName);

			reportId = string.Empty;
			if (reportName == "List (Persistent)")
				reportId = TypeFentaniaReport.GetId(typeof(OrderXafReport));
			if (reportName == "List1")
				reportId = TypeFentaniaReport.GetId(typeof(OrderReport));
			if (reportName == "Product")
				reportId = TypeFentaniaReport.GetId(typeof(Product.ProductReport));
			return !string.IsNullOrEmpty(reportId);
		}




		/// <summary>
		/// A temporary XafReport loads the layout from the resource stream and is serialised into
		/// reportData, then disposed; reportData is saved within the caller's object space.
		/// </summary>
		private void SaveReport(string reportResourceName, bool inplace, ReportData reportData, string reportName) {
			using (var report = new XafReport()) {

				Assembly ass = GetType().Assembly;
				report.ReportName = reportName;
				using (Stream stream = ass.GetManifestResourceStream(reportResourceName))
					report.LoadLayout(stream); // c потока
				reportData.IsInplaceReport = inplace;
				reportData.SaveReport(report);
				reportData.Save();
			}
		}



		/// <summary>
		/// Strips the first matching suffix, checked in the order `_ip.repx`, `_typed.repx`,
		/// `.repx`, then keeps the last dot-separated part. Example: `A.B.List1_typed.repx` becomes
		/// `A.B.List1`, which gives `List1`. Split always returns at least one element, so a name
		/// with no dot is returned whole.
		/// </summary>
		private static string ExtractReportName(string reportResourceName) {
			string reportName = reportResourceName;
			string unifiedName = reportResourceName;

			// берем последний компонент только для имени файла
			// название файлов содержит последним компонентом название репорта
			if (reportResourceName.ToLower().EndsWith("_ip.repx")) {
				unifiedName = reportResourceName.Substring(0, reportResourceName.Length - "_ip.repx".Length);
			}
			else if (reportResourceName.ToLower().EndsWith("_typed.repx")) {
				unifiedName = reportResourceName.Substring(0, reportResourceName.Length - "_typed.repx".Length);
			}
			else if (reportResourceName.ToLower().EndsWith(".repx")) {
				unifiedName = reportResourceName.Substring(0, reportResourceName.Length - ".repx".Length);
			}

			string[] parts = unifiedName.Split('.');

			if (parts.Length > 0)
				reportName = parts[parts.Length - 1];

			return reportName;
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		 protected override void Dispose( bool disposing )
		{
			// Disposing the container also disposes the action created in it.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// The Hidden category and the Id identify the action; the Execute handler starts
		/// deployment.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.saDeployReport = new DevExpress.ExpressApp.Actions.SimpleAction( this.components );
			// 
			// saDeployReport
			// 
			this.saDeployReport.Caption = "CreateReportsDemoData";
			this.saDeployReport.Category = "Hidden";
			this.saDeployReport.ConfirmationMessage = null;
			this.saDeployReport.Id = "DeployTestReports";
			this.saDeployReport.ToolTip = "Generates data for demonstration Fentania Reports and creates appropriate report te" +
				"mplates.";
			this.saDeployReport.Execute += new DevExpress.ExpressApp.Actions.SimpleActionExecuteEventHandler( this.SaDeployReportExecute );
			// 
			// DeployReportsWindowController
			// 
			this.TargetWindowType = DevExpress.ExpressApp.WindowType.Main;

		}
		#endregion

		/// <summary>
		/// The action is created in InitializeComponent and registered with the controller by the
		/// constructor.
		/// </summary>
		public SimpleAction saDeployReport;

	}
}
