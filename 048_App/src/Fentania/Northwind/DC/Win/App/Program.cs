/*
 * Starts the Windows Forms application: it sets visual styles, grants model editing only while a
 * debugger is attached, turns on syncing of the security system with the model, and hooks a custom
 * exception handler. It then reads the connection string and module list from the configuration
 * file and runs setup and start inside a try block, so failures there go to the application's own
 * exception handling. The handler consumes only wrapped ArgumentNullExceptions and leaves every
 * other exception to the default handling.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Updating;
using Fentania.Security;
using Fentania.Northwind.DC.Win;
using System.Configuration;
using DevExpress.ExpressApp.Win.Core;

namespace Fentania.Northwind.DC.Win.App {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // These calls must run before any window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            EditModelPermission.AlwaysGranted = System.Diagnostics.Debugger.IsAttached;
            DCNorthwindWindowsFormsApplication winApplication = new DCNorthwindWindowsFormsApplication();
            FentaniaSecuritySystem.SinchronizeWithModel = true;
            winApplication.CustomHandleException += new EventHandler<CustomHandleExceptionEventArgs>(application_CustomHandleException);
            // This line is outside the try block. If the "ConnectionString" entry is missing, the
            // indexer returns null and this throws before HandleException can see it.
            winApplication.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            
            try {
                winApplication.SplashScreen.SetDisplayText("Загрузка");
                // The Modules setting holds names separated by semicolons, so "A;B" yields two
                // names, and a trailing semicolon adds an empty name. A missing setting throws
                // here, inside the try.
                winApplication.Setup("", winApplication.ConnectionString, ConfigurationManager.AppSettings["Modules"].Split(';'));
                winApplication.Start();
            } catch (Exception e) {
                winApplication.HandleException(e);
            }
        }

        /// <summary>
        /// An exception is marked handled only when its InnerException is an ArgumentNullException;
        /// that message is shown in an error box.
        /// </summary>
        static void application_CustomHandleException(object sender, CustomHandleExceptionEventArgs e) {
            var application = sender as XafApplication;
            // A bare ArgumentNullException with no inner exception is not caught by this check and
            // goes to default handling.
            if (e.Exception.InnerException != null) {
                System.ArgumentNullException me = e.Exception.InnerException as ArgumentNullException;
                if (me != null) {
                    Messaging.GetMessaging(application).Show(me.Message,
                                                             "Ошибка",
                                                             MessageBoxButtons.OK,
                                                             MessageBoxIcon.Error
                                                            );
                    e.Handled = true;
                }

            }
        }
    }
}
