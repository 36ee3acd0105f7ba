/*
 * Starts the WinForms application. It sets up visual styles and the model-editing and
 * security-sync flags, reads the connection string and module list from the config file, then sets
 * up and starts the application. Exceptions from setup or start go to HandleException, where the
 * hook below shows inner ArgumentNullException messages in an error box.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Win;
using Fentania.Northwind.AppModule;
using Fentania.Security;

namespace Fentania.Northwind.Win.App {
	static class Program {
	
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Model editing is always granted only while a debugger is attached.
			EditModelPermission.AlwaysGranted = System.Diagnostics.Debugger.IsAttached;
			var application = new NorthwindWindowsFormsApplication();
			FentaniaSecuritySystem.SinchronizeWithModel = true;
			application.CustomHandleException += new EventHandler<CustomHandleExceptionEventArgs>(application_CustomHandleException);
			application.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
			try
			{
				// Modules is split on ';', so "A;B" yields two module names.
				application.Setup("", application.ConnectionString, ConfigurationManager.AppSettings["Modules"].Split(';'));
				application.Start();
			}
			catch (Exception e)
			{
				application.HandleException(e);
			}
		}
		static void application_CustomHandleException(object sender, CustomHandleExceptionEventArgs e)
		{
			var App = sender as XafApplication;
			// Other exceptions keep their default handling because Handled stays false.
			if (e.Exception.InnerException != null)
			{
				var nullEx = e.Exception.InnerException as ArgumentNullException;
				if (nullEx != null)
				{
					DevExpress.ExpressApp.Win.Core.Messaging.GetMessaging(App).Show(nullEx.Message, "Ошибка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					e.Handled = true;
				}
			}
		}
	}
}
