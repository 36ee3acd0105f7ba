/*
 * Wires a Windows Forms application to the Northwind modules. The constructor declares which
 * modules must load with this one. Setup attaches three application event handlers, but only when
 * the host is a WinApplication, and Dispose detaches them again. The handlers choose the main
 * window and view form templates, remove the border from view sites in nested frames, and update
 * the database automatically when its version does not match.
 */
using System;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Templates;
using DevExpress.ExpressApp.TreeListEditors.Win;
using DevExpress.ExpressApp.Validation.Win;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.ScriptRecorder.Win;
using DevExpress.ExpressApp.Reports.Win;

using Fentania.Win;
using Fentania.Model;
using Fentania.Arms.Win;
using Fentania.Arms.Win.Templates;
using Fentania.Arms.Model;
using Fentania.Security.Win;
using Fentania.ManagedOperations.Win;
using Fentania.Editors.Win;
using Fentania.DockPanels.Win;
using Fentania.BC.Win;
using Fentania.Reports.Win;
using Fentania.Filters.Win;
using Fentania.Workplace.Win;
using Fentania.Northwind.Win;
using Fentania.Northwind.Model;


namespace Fentania.Northwind.AppModule.Win
{
	public sealed class WinAppModuleModule : ModuleBase
	{
    private IContainer components;

    public WinAppModuleModule()
		{
			InitializeComponent();
		}

    public override void Setup(XafApplication application)
    {
      base.Setup(application);

      // Only WinForms hosts get the handlers. For any other application type Setup stops after the
      // base setup, so none of the events below are subscribed.
      if (!(application is WinApplication))
        return;

      Application.CreateCustomTemplate += new EventHandler<CreateCustomTemplateEventArgs>(Application_CreateCustomTemplate);
      Application.CustomizeTemplate += new EventHandler<CustomizeTemplateEventArgs>(Application_CustomizeTemplate);
      Application.DatabaseVersionMismatch += new EventHandler<DatabaseVersionMismatchEventArgs>(Application_DatabaseVersionMismatch);
    }

    private void Application_DatabaseVersionMismatch(object sender, DatabaseVersionMismatchEventArgs e)
    {
      // Runs the updater, then sets Handled so the application treats the version mismatch as
      // resolved instead of applying its own handling.
      e.Updater.Update();
      e.Handled = true;
    }

    private void Application_CustomizeTemplate(object sender, CustomizeTemplateEventArgs e)
    {
      // Only nested frame templates that have a view site control are changed. The view site is
      // treated as a PanelControl and drawn without a border.
      NestedFrameTemplate nestedFrameTemplate = e.Template as NestedFrameTemplate;
      if (nestedFrameTemplate != null && nestedFrameTemplate.ViewSiteControl != null)
      {
        ((PanelControl)nestedFrameTemplate.ViewSiteControl).BorderStyle = BorderStyles.NoBorder;
      }
    }

    private void Application_CreateCustomTemplate(object sender, CreateCustomTemplateEventArgs e)
    {
      if (Application == null || Application.Model == null)
        return;

      // The main window becomes an ArmsMainForm only when the EnableARMs flag on the model's
      // ArmDesign node is set. Otherwise the template stays null and no custom form is supplied.
      if (e.Context == TemplateContext.ApplicationWindow)
      {
        e.Template = (Application.Model.Fentania().Arms().ArmDesign as IModelNorthwind).EnableARMs
          ? new ArmsMainForm() 
          : null;
      }
			else
			{
				// Every view context gets a DetailViewForm, whatever the model settings are.
				if (e.Context == TemplateContext.View)
				{
	        e.Template = new DetailViewForm();
				}
			}
    }

    protected override void Dispose(bool disposing)
    {
      // Detaches the three handlers attached in Setup, so the application no longer calls into
      // this module after disposal.
      if (Application != null)
      {
        Application.CreateCustomTemplate -= new EventHandler<CreateCustomTemplateEventArgs>(Application_CreateCustomTemplate);
        Application.CustomizeTemplate -= new EventHandler<CustomizeTemplateEventArgs>(Application_CustomizeTemplate);
        Application.DatabaseVersionMismatch -= new EventHandler<DatabaseVersionMismatchEventArgs>(Application_DatabaseVersionMismatch);
      }

      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

		private void InitializeComponent()
		{
			this.RequiredModuleTypes.Add(typeof(TreeListEditorsWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(ValidationWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(SystemWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(ScriptRecorderWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(ReportsWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(FentaniaWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Arms.Win.FentaniaArmsWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Security.Win.FentaniaSecurityWinModule));
			this.RequiredModuleTypes.Add(typeof(ManagedOperations.Win.FentaniaManagedOperationsWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Editors.Win.FentaniaEditorsWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.DockPanels.Win.FentaniaDockPanelsWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.BC.Win.FentaniaBCWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Reports.Win.FentaniaReportsWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Filters.Win.FentaniaFiltersWindowsModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Workplace.Win.FentaniaWorkplaceWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.Win.NorthwindWindowsFormsModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.Reports.Win.FentaniaNorthwindReportWinModule));
			this.RequiredModuleTypes.Add(typeof(Fentania.Northwind.AppModule.AppModuleModule));
		}
	}
}
