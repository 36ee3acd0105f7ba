/*
 * Sets up the Windows Forms XAF application for the Northwind DC solution. The constructor runs
 * InitializeComponent, which creates the DevExpress and Fentania modules, registers them in order,
 * and wires a complex security strategy to Fentania authentication. That strategy is read back
 * when the object space provider is built, so object spaces from that provider use the same
 * security. Event handlers update the database in place on a version mismatch and choose the main
 * window and view window templates. The main window choice depends on the EnableARMs model flag,
 * and after logon the language is set from the model's preferred language.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Validation;
using DevExpress.ExpressApp.TreeListEditors.Win;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Validation.Win;
using DevExpress.ExpressApp.ViewVariantsModule;
using DevExpress.ExpressApp.TreeListEditors;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.ExpressApp.Chart.Win;
using DevExpress.ExpressApp.Chart;
using DevExpress.ExpressApp.Reports.Win;
using DevExpress.ExpressApp.Reports;
using DevExpress.Persistent.BaseImpl;

using Fentania;
using Fentania.BC.Numerators;
using Fentania.Arms.Win;
using Fentania.Arms;
using Fentania.Security;
using Fentania.Model;
using Fentania.Security.Win;
using Fentania.ManagedOperations.Win;
using Fentania.ManagedOperations;
using Fentania.Editors.Win;
using Fentania.Editors;
using Fentania.BC.Model;
using Fentania.BC;
using Fentania.BC.Versioning;
using Fentania.DockPanels;
using Fentania.DockPanels.Win;
using Fentania.BC.Win;
using Fentania.Reports;
using Fentania.Reports.Win;
using Fentania.Filters;
using Fentania.Filters.Win;
using Fentania.Workplace;
using Fentania.Workplace.Win;
using Fentania.Reports.Xaf;
using Fentania.Reports.Excel;
using Fentania.Reports.Excel.Win;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Win;
using Fentania.Excel.Template;
using Fentania.Excel.Template.Win;
using Fentania.Northwind.DC.Security;
using Fentania.Northwind.DC;
using Fentania.Northwind.DC.Excel;
using Fentania.Northwind.DC.Model;
using Fentania.Northwind.DC.Reports;
using Fentania.Northwind.DC.BusinessOperations;
using Fentania.Reports.Arm;
using Fentania.Reports.File;
using Fentania.Reports.File.Win;
using Fentania.Win;
using Fentania.Northwind.DC.Win;

namespace Fentania.Northwind.DC.Win.App {
  /// <summary>
  /// Keeps all module and security setup in InitializeComponent and overrides a few XAF hooks. The
  /// field list at the end holds the components created there.
  /// </summary>
  public class DCNorthwindWindowsFormsApplication : WinApplication {
		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		/// <summary>
		/// Builds every module, sets up security and logon, then registers the modules. Modules.Add
		/// order is the registration order, so a base module such as SystemModule or SecurityModule
		/// is added before the modules built on it. The user type is IDCInheritedUser in both
		/// securityModule1 and securityStrategyComplex1, and changing one without the other would
		/// give two different user types. All three logon parameter types are
		/// FentaniaAuthenticationLogonParameters, for standard and Active Directory logon alike.
		/// </summary>
		private void InitializeComponent()
		{
			this.module1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
			this.securityModule1 = new DevExpress.ExpressApp.Security.SecurityModule();
			this.validationModule1 = new DevExpress.ExpressApp.Validation.ValidationModule();
			this.lanvafenFrameworkModule1 = new Fentania.FentaniaModule();
			this.numeratorsModule1 = new Fentania.BC.Numerators.FentaniaBCNumeratorsModule();
			this.lanvafenFrameworkWindowsModule1 = new Fentania.Win.FentaniaWinModule();
			this.treeListEditorsWindowsFormsModule1 = new DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule();
			this.windowsModule1 = new Fentania.Arms.Win.FentaniaArmsWinModule();
			this.armsModule1 = new Fentania.Arms.FentaniaArmsModule();
			this.lanvafenFrameworkSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();			
			this.cloneObjectModule1 = new DevExpress.ExpressApp.CloneObject.CloneObjectModule();
			this.lanvafenFrameworkSecurityWindowsModule1 = new Fentania.Security.Win.FentaniaSecurityWinModule();
			this.validationWindowsFormsModule1 = new DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule();
			this.lanvafenManagedOperationsWindowsModule1 = new Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule();
			this.lanvafenManagedOperationsModule1 = new Fentania.ManagedOperations.FentaniaManagedOperationsModule();
			this.viewVariantsModule1 = new DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule();
			this.treeListEditorsModuleBase1 = new DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase();			
			this.systemModule1 = new DevExpress.ExpressApp.SystemModule.SystemModule();
			this.systemWindowsFormsModule1 = new DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule();
			this.conditionalAppearanceModule1 = new DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule();
			this.northwindModule1 = new Fentania.Northwind.DC.NorthwindDCModule();			
			this.northwindWindowsFormsModule1 = new Fentania.Northwind.DC.Win.NorthwindDCWindowsFormsModule();
			this.lanvafenAuthentication1 = new Fentania.Security.FentaniaAuthentication();
			this.chartWindowsFormsModule1 = new DevExpress.ExpressApp.Chart.Win.ChartWindowsFormsModule();
			this.chartModule1 = new DevExpress.ExpressApp.Chart.ChartModule();
			this.fentaniaEditorsWinModule1 = new Fentania.Editors.Win.FentaniaEditorsWinModule();
			this.fentaniaEditorsModule1 = new Fentania.Editors.FentaniaEditorsModule();
			this.fentaniaBCModelModule1 = new Fentania.BC.Model.FentaniaBCModelModule();
			this.fentaniaBCModule1 = new Fentania.BC.FentaniaBCModule();
			this.fentaniaBCVersioningModule1 = new Fentania.BC.Versioning.FentaniaBCVersioningModule();
			this.securityStrategyComplex1 = new DevExpress.ExpressApp.Security.SecurityStrategyComplex();
			this.fentaniaDockPanelsModule1 = new Fentania.DockPanels.FentaniaDockPanelsModule();
			this.fentaniaDockPanelsWinModule1 = new Fentania.DockPanels.Win.FentaniaDockPanelsWinModule();
			this.fentaniaBCWinModule1 = new Fentania.BC.Win.FentaniaBCWinModule();
			this.reportsModule1 = new Fentania.Northwind.DC.Reports.FentaniaNorthwindDCReportsModule();
			this.fentaniaReportsModule1 = new Fentania.Reports.FentaniaReportsModule();
			this.fentaniaReportsWinModule1 = new Fentania.Reports.Win.FentaniaReportsWinModule();
			this.reportsWindowsFormsModule1 = new DevExpress.ExpressApp.Reports.Win.ReportsWindowsFormsModule();
			this.fentaniaFiltersModule1 = new Fentania.Filters.FentaniaFiltersModule();
			this.fentaniaFiltersWindowsModule1 = new Fentania.Filters.Win.FentaniaFiltersWindowsModule();
			this._fentaniaWorkplaceModule1 = new Fentania.Workplace.FentaniaWorkplaceModule();
			this._fentaniaWorkplaceWinModule1 = new Fentania.Workplace.Win.FentaniaWorkplaceWinModule();
			this.northwindExcelModule1 = new Fentania.Northwind.DC.Excel.ExcelModule();
			this.fentaniaReportsExcelModule1 = new Fentania.Reports.Excel.FentaniaReportsExcelModule();
			this.fentaniaReportsXafModule1 = new Fentania.Reports.Xaf.FentaniaReportsXafModule();
			this.fentaniaModule1 = new Fentania.FentaniaModule();
			this.winFentaniaXafReprtModule1 = new Fentania.Reports.Xaf.Win.FentaniaReportsXafWinModule();
			this.winFentaniaReportExcelModule1 = new Fentania.Reports.Excel.Win.FentaniaReportsExcelWinModule();
			this.fentaniaBusinessOperationsModule1 = new Fentania.BC.BusinessOperations.FentaniaBusinessOperationsModule();
			this.fentaniaBusinessOperationsWinModule1 = new Fentania.BC.BusinessOperations.Win.FentaniaBusinessOperationsWinModule();
			this.fentaniaNorthwindDCBusinessOperationsModule1 = new Fentania.Northwind.DC.BusinessOperations.FentaniaNorthwindDCBusinessOperationsModule();
			this.templateModule1 = new Fentania.Excel.Template.FentaniaExcelTemplateModule();
			this.winModule1 = new Fentania.Excel.Template.Win.FentaniaExcelTemplateWinModule();
			this.fentaniaReportsArmModule1 = new Fentania.Reports.Arm.FentaniaReportsArmModule();			
			this.fentaniaSecurityModule1 = new Fentania.Security.FentaniaSecurityModule();
			this.reportsModule2 = new DevExpress.ExpressApp.Reports.ReportsModule();
			this.fentaniaReportsFileModule1 = new Fentania.Reports.File.FentaniaReportsFileModule();
			this.fentaniaReportsFileWinModule1 = new Fentania.Reports.File.Win.FentaniaReportsFileWinModule();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// securityModule1
			// 
			this.securityModule1.UserType = typeof(IDCInheritedUser);
			// 
			// validationModule1
			// 
			this.validationModule1.AllowValidationDetailsAccess = true;
			this.validationModule1.IgnoreWarningAndInformationRules = false;
			// 
			// viewVariantsModule1
			// 
			this.viewVariantsModule1.FrameVariantsEngine = null;
			this.viewVariantsModule1.VariantsProvider = null;
			// 
			// lanvafenAuthentication1
			// 
			this.lanvafenAuthentication1.AuthenticationActiveDirectory.CreateUserAutomatically = true;
			this.lanvafenAuthentication1.AuthenticationActiveDirectory.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
			this.lanvafenAuthentication1.AuthenticationStandard.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
			this.lanvafenAuthentication1.LogonParametersType = typeof(FentaniaAuthenticationLogonParameters);
			// 
			// securityStrategyComplex1
			// 
			this.securityStrategyComplex1.Authentication = this.lanvafenAuthentication1;
			this.securityStrategyComplex1.RoleType = typeof(IDCInheritedRole);
			this.securityStrategyComplex1.UserType = typeof(IDCInheritedUser);
			// 
			// reportsModule2
			// 
			this.reportsModule2.EnableInplaceReports = true;
			this.reportsModule2.ReportDataType = typeof(DevExpress.Persistent.BaseImpl.ReportData);
			// 
			// DCNorthwindWindowsFormsApplication
			// 
			this.ApplicationName = "Fentania.Northwind.DC";
			this.Modules.Add(this.module1);
			this.Modules.Add(this.securityModule1);
			this.Modules.Add(this.validationModule1);
			this.Modules.Add(this.conditionalAppearanceModule1);
			this.Modules.Add(this.lanvafenFrameworkModule1);
			this.Modules.Add(this.fentaniaBCModelModule1);
			this.Modules.Add(this.numeratorsModule1);
			this.Modules.Add(this.lanvafenFrameworkSecurityModule1);
			this.Modules.Add(this.armsModule1);			
			this.Modules.Add(this.cloneObjectModule1);
			this.Modules.Add(this.lanvafenManagedOperationsModule1);
			this.Modules.Add(this.fentaniaBCModule1);
			this.Modules.Add(this.fentaniaBCVersioningModule1);
			this.Modules.Add(this.fentaniaEditorsModule1);			
			this.Modules.Add(this.fentaniaFiltersModule1);
			this.Modules.Add(this._fentaniaWorkplaceModule1);
			this.Modules.Add(this.fentaniaBusinessOperationsModule1);
			this.Modules.Add(this.northwindModule1);
			this.Modules.Add(this.systemWindowsFormsModule1);
			this.Modules.Add(this.validationWindowsFormsModule1);
			this.Modules.Add(this.lanvafenFrameworkWindowsModule1);
			this.Modules.Add(this.treeListEditorsModuleBase1);
			this.Modules.Add(this.treeListEditorsWindowsFormsModule1);
			this.Modules.Add(this.fentaniaEditorsWinModule1);			
			this.Modules.Add(this.lanvafenManagedOperationsWindowsModule1);
			this.Modules.Add(this.fentaniaDockPanelsModule1);
			this.Modules.Add(this.fentaniaDockPanelsWinModule1);
			this.Modules.Add(this.fentaniaBCWinModule1);
			this.Modules.Add(this._fentaniaWorkplaceWinModule1);
			this.Modules.Add(this.fentaniaBusinessOperationsWinModule1);
			this.Modules.Add(this.fentaniaNorthwindDCBusinessOperationsModule1);
			this.Modules.Add(this.northwindWindowsFormsModule1);
			this.Modules.Add(this.windowsModule1);
			this.Modules.Add(this.lanvafenFrameworkSecurityWindowsModule1);
			this.Modules.Add(this.viewVariantsModule1);
			this.Modules.Add(this.chartModule1);
			this.Modules.Add(this.chartWindowsFormsModule1);
			this.Modules.Add(this.fentaniaReportsModule1);
			this.Modules.Add(this.fentaniaReportsFileModule1);
			this.Modules.Add(this.reportsModule1);			
			this.Modules.Add(this.fentaniaReportsWinModule1);
			this.Modules.Add(this.reportsModule2);			
			this.Modules.Add(this.reportsWindowsFormsModule1);
			this.Modules.Add(this.fentaniaFiltersWindowsModule1);
			this.Modules.Add(this.northwindExcelModule1);
			this.Modules.Add(this.fentaniaReportsExcelModule1);
			this.Modules.Add(this.fentaniaReportsXafModule1);
			this.Modules.Add(this.winFentaniaXafReprtModule1);
			this.Modules.Add(this.templateModule1);
			this.Modules.Add(this.winModule1);
			this.Modules.Add(this.winFentaniaReportExcelModule1);
			this.Modules.Add(this.fentaniaReportsArmModule1);
			this.Modules.Add(this.fentaniaReportsFileWinModule1);
			this.Security = this.securityStrategyComplex1;			
			this.DatabaseVersionMismatch += new System.EventHandler<DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs>(this.DCNorthwindWindowsFormsApplication_DatabaseVersionMismatch);
			this.CreateCustomTemplate += new System.EventHandler<DevExpress.ExpressApp.CreateCustomTemplateEventArgs>(this.DCNorthwindWindowsFormsApplication_CreateCustomTemplate);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#region Constructors
		public DCNorthwindWindowsFormsApplication() {
			// Every module, the security strategy and both event handlers are attached here,
			// before the application is used in any other way.
			InitializeComponent();
		}
		#endregion

		#region Override methods
		protected override void OnCreateCustomObjectSpaceProvider(CreateCustomObjectSpaceProviderEventArgs args)
		{
			// Casts Security to SecurityStrategy. This works because the constructor assigns
			// securityStrategyComplex1, which derives from SecurityStrategy. Replacing Security
			// with a strategy of another kind would make this cast throw InvalidCastException. The
			// connection string and connection are passed through unchanged from the event args.
			args.ObjectSpaceProvider = new SecuredObjectSpaceProvider((SecurityStrategy)Security, args.ConnectionString, args.Connection);
		}

		private void DCNorthwindWindowsFormsApplication_DatabaseVersionMismatch(object sender, DevExpress.ExpressApp.DatabaseVersionMismatchEventArgs e) {
			// Runs the updater without asking, so a version mismatch between the database and the
			// modules is resolved in place.
			e.Updater.Update();
			// Marks the mismatch as dealt with so it is not left unhandled.
			e.Handled = true;
		}

		private void DCNorthwindWindowsFormsApplication_CreateCustomTemplate(object sender, DevExpress.ExpressApp.CreateCustomTemplateEventArgs e) {
			if (e.Context == TemplateContext.ApplicationWindow) {
				// Walks the model through casts: the application model to
				// IModelApplicationFentania, its Fentania node to IModelFentaniaArms, and its
				// ArmDesign node to IModelNorthwind. Any node that does not implement its
				// interface throws InvalidCastException here. When EnableARMs is true, the ARM
				// main form is used.
				if (((Fentania.Northwind.DC.Model.IModelNorthwind)((Fentania.Arms.Model.IModelFentaniaArms)((Fentania.Model.IModelApplicationFentania)Model).Fentania).ArmDesign).EnableARMs) {
					e.Template = new Fentania.Arms.Win.Templates.ArmsMainForm();
				}
				else {
					// Null sets no custom template, so the application falls back to its default
					// main window template.
					e.Template = null;
				}
			}
			else if (e.Context == TemplateContext.View) {				
				// Each view-context window gets a DetailViewForm. Contexts other than the
				// application window and view are left untouched.
				e.Template = new DetailViewForm();
			}
		}

		protected override void OnCustomizeTemplate(DevExpress.ExpressApp.Templates.IFrameTemplate frameTemplate, string templateContextName) {
			// Base customization runs first, so this override only adjusts what the base has
			// already set up.
			base.OnCustomizeTemplate(frameTemplate, templateContextName);
			DevExpress.ExpressApp.Win.Templates.NestedFrameTemplate nestedFrameTemplate = frameTemplate as DevExpress.ExpressApp.Win.Templates.NestedFrameTemplate;
			// Only nested frame templates are changed; other template kinds pass through
			// unaltered.
			if (nestedFrameTemplate != null) {
				// A null view site is skipped. Otherwise the view site is cast to PanelControl and
				// its border removed, and a view site of another control type would throw here.
				if (nestedFrameTemplate.ViewSiteControl != null) {
					((DevExpress.XtraEditors.PanelControl)nestedFrameTemplate.ViewSiteControl).BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
				}
			}
		}

		protected override void OnLoggedOn(LogonEventArgs args) {
			base.OnLoggedOn(args);
			// Reads the preferred language from the model of Project.Instance.XafApplication
			// rather than from this.Model. It runs after the base logon handling and before
			// InitializeLanguage, which relies on the language just set.
			SetLanguage(Fentania.BC.Project.Instance.XafApplication.Model.PreferredLanguage);
			InitializeLanguage();
		}
		#endregion


		protected override void Dispose(bool disposing) {
			// components stays null unless a container is assigned to it. It is disposed only on
			// explicit disposal and not from a finalizer.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			// The base disposal runs in both cases, after this class's own cleanup.
			base.Dispose(disposing);
		}

		/// <summary>
		/// SystemModule added first to Modules, ahead of every other module.
		/// </summary>
		private DevExpress.ExpressApp.SystemModule.SystemModule module1;
		private DevExpress.ExpressApp.Security.SecurityModule securityModule1;
		private NorthwindDCWindowsFormsModule northwindWindowsFormsModule1;
		private DevExpress.ExpressApp.Validation.ValidationModule validationModule1;
		private Fentania.FentaniaModule lanvafenFrameworkModule1;
		private Fentania.BC.Numerators.FentaniaBCNumeratorsModule numeratorsModule1;
		private Fentania.Northwind.DC.NorthwindDCModule northwindModule1;
		private Fentania.Win.FentaniaWinModule lanvafenFrameworkWindowsModule1;
		private DevExpress.ExpressApp.TreeListEditors.Win.TreeListEditorsWindowsFormsModule treeListEditorsWindowsFormsModule1;
		private Fentania.Arms.Win.FentaniaArmsWinModule windowsModule1;
		private Fentania.Arms.FentaniaArmsModule armsModule1;
		private Fentania.Security.FentaniaSecurityModule lanvafenFrameworkSecurityModule1;
		private DevExpress.ExpressApp.CloneObject.CloneObjectModule cloneObjectModule1;
		/// <summary>
		/// Authentication handed to securityStrategyComplex1. Its Active Directory part creates
		/// users automatically when they log on.
		/// </summary>
		private Fentania.Security.FentaniaAuthentication lanvafenAuthentication1;
		private Fentania.Security.Win.FentaniaSecurityWinModule lanvafenFrameworkSecurityWindowsModule1;
		private DevExpress.ExpressApp.Validation.Win.ValidationWindowsFormsModule validationWindowsFormsModule1;
		private Fentania.ManagedOperations.Win.FentaniaManagedOperationsWinModule lanvafenManagedOperationsWindowsModule1;
		private Fentania.ManagedOperations.FentaniaManagedOperationsModule lanvafenManagedOperationsModule1;
		private DevExpress.ExpressApp.ViewVariantsModule.ViewVariantsModule viewVariantsModule1;
		private DevExpress.ExpressApp.TreeListEditors.TreeListEditorsModuleBase treeListEditorsModuleBase1;
		private DevExpress.ExpressApp.SystemModule.SystemModule systemModule1;
		private DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule systemWindowsFormsModule1;
		private DevExpress.ExpressApp.ConditionalAppearance.ConditionalAppearanceModule conditionalAppearanceModule1;
		private DevExpress.ExpressApp.Chart.Win.ChartWindowsFormsModule chartWindowsFormsModule1;
		private DevExpress.ExpressApp.Chart.ChartModule chartModule1;
		private Fentania.Editors.Win.FentaniaEditorsWinModule fentaniaEditorsWinModule1;
		private Fentania.Editors.FentaniaEditorsModule fentaniaEditorsModule1;
		private Fentania.BC.Model.FentaniaBCModelModule fentaniaBCModelModule1;
		private Fentania.BC.FentaniaBCModule fentaniaBCModule1;
		private Fentania.BC.Versioning.FentaniaBCVersioningModule fentaniaBCVersioningModule1;
		/// <summary>
		/// Becomes the application's Security and is cast to SecurityStrategy in
		/// OnCreateCustomObjectSpaceProvider. Its user type must match securityModule1.UserType.
		/// </summary>
		private DevExpress.ExpressApp.Security.SecurityStrategyComplex securityStrategyComplex1;
		private Fentania.DockPanels.FentaniaDockPanelsModule fentaniaDockPanelsModule1;
		private Fentania.DockPanels.Win.FentaniaDockPanelsWinModule fentaniaDockPanelsWinModule1;
		private Fentania.BC.Win.FentaniaBCWinModule fentaniaBCWinModule1;
		/// <summary>
		/// Northwind reports module, a different type from reportsModule2 despite the similar name.
		/// </summary>
		private Fentania.Northwind.DC.Reports.FentaniaNorthwindDCReportsModule reportsModule1;
		private Fentania.Reports.FentaniaReportsModule fentaniaReportsModule1;
		private Fentania.Reports.Win.FentaniaReportsWinModule fentaniaReportsWinModule1;
		private DevExpress.ExpressApp.Reports.Win.ReportsWindowsFormsModule reportsWindowsFormsModule1;
		/// <summary>
		/// DevExpress reports module with in-place reports enabled and report definitions stored as
		/// DevExpress.Persistent.BaseImpl.ReportData.
		/// </summary>
		private DevExpress.ExpressApp.Reports.ReportsModule reportsModule2;
		private Fentania.Filters.FentaniaFiltersModule fentaniaFiltersModule1;
		private Fentania.Filters.Win.FentaniaFiltersWindowsModule fentaniaFiltersWindowsModule1;
		private Fentania.Workplace.FentaniaWorkplaceModule _fentaniaWorkplaceModule1;
		private Fentania.Workplace.Win.FentaniaWorkplaceWinModule _fentaniaWorkplaceWinModule1;
		private Fentania.Northwind.DC.Excel.ExcelModule northwindExcelModule1;
		private Fentania.Reports.Excel.FentaniaReportsExcelModule fentaniaReportsExcelModule1;
		private Fentania.Reports.Xaf.FentaniaReportsXafModule fentaniaReportsXafModule1;
		private Fentania.FentaniaModule fentaniaModule1;
		/// <summary>
		/// Windows counterpart of fentaniaReportsXafModule1, registered right after it.
		/// </summary>
		private Fentania.Reports.Xaf.Win.FentaniaReportsXafWinModule winFentaniaXafReprtModule1;
		private Fentania.Reports.Excel.Win.FentaniaReportsExcelWinModule winFentaniaReportExcelModule1;
		private Fentania.BC.BusinessOperations.FentaniaBusinessOperationsModule fentaniaBusinessOperationsModule1;
		private Fentania.BC.BusinessOperations.Win.FentaniaBusinessOperationsWinModule fentaniaBusinessOperationsWinModule1;
		private Fentania.Northwind.DC.BusinessOperations.FentaniaNorthwindDCBusinessOperationsModule fentaniaNorthwindDCBusinessOperationsModule1;
		private Fentania.Excel.Template.FentaniaExcelTemplateModule templateModule1;
		/// <summary>
		/// Windows counterpart of templateModule1, the Excel template module, registered right
		/// after it.
		/// </summary>
		private Fentania.Excel.Template.Win.FentaniaExcelTemplateWinModule winModule1;
		private Fentania.Reports.Arm.FentaniaReportsArmModule fentaniaReportsArmModule1;		
		private Fentania.Security.FentaniaSecurityModule fentaniaSecurityModule1;
		private Fentania.Reports.File.FentaniaReportsFileModule fentaniaReportsFileModule1;
		private Fentania.Reports.File.Win.FentaniaReportsFileWinModule fentaniaReportsFileWinModule1;
	}
}
