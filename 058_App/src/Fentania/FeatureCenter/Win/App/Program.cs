/*
 * Starts the Windows Forms feature-center application. It first sets visual styles and turns on
 * security synchronization with the model, and grants model editing only when a debugger is
 * attached. It then builds the application, takes its connection string from configuration when
 * one exists, and calls Setup before Start, sending any exception to the application's own
 * handler.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Win.Utils;
using DevExpress.ExpressApp.Xpo;
using Fentania.Security;

namespace Fentania.FeatureCenter.Win.App {
	static class Program {
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);	
			FentaniaSecuritySystem.SinchronizeWithModel = true;
			EditModelPermission.AlwaysGranted = Debugger.IsAttached;
			
			FeatureCenterWindowsFormsApplication winApplication = new FeatureCenterWindowsFormsApplication();
            // When no "ConnectionString" entry exists, the application keeps the connection string
            // it already holds.
            if (System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"] != null)
            {
                winApplication.ConnectionString =
                    System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            }
			try {
                // This line sits inside the try, so a failure while assigning the strategy also
                // reaches HandleException.
                winApplication.ShowViewStrategy = new DevExpress.ExpressApp.Win.ShowInMultipleWindowsStrategy(winApplication);			    
                winApplication.Setup();
				winApplication.Start();
			}
			catch(Exception e) {
				winApplication.HandleException(e);
			}
		}
	}
}
