/*
 * Starts the Windows Forms application: it builds the application, loads the modules named in the
 * Modules app setting, and then either keeps the role security set in the application constructor
 * or, when UseXafMiddleTier is true, switches to a remote security client and data server reached
 * over a secure TCP channel. The same connection string is either the database connection or the
 * remote object URL, depending on that setting. Errors during setup and start go to the
 * application's exception handling, where a custom handler may intercept them.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.Base;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using DevExpress.ExpressApp.Security.ClientServer;
using DevExpress.ExpressApp.Security.ClientServer.Remoting;
using DevExpress.ExpressApp.Win.Core;
using DevExpress.ExpressApp.Utils;
using Fentania.Security;

namespace Fentania.Win {
    static class Program {
        [STAThread]
        static void Main() {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Lets the model be edited whenever a debugger is attached.
            EditModelPermission.AlwaysGranted = System.Diagnostics.Debugger.IsAttached;
            var winApplication = new NorthwindWindowsFormsApplication();
            // Modules must be added between BeginInit and EndInit.
            winApplication.BeginInit();
            string[] modules = ConfigurationManager.AppSettings["Modules"].Split(';');
            // Each semicolon-separated name is resolved to module types and each type is created
            // by reflection, so "A;B" adds the modules of both.
            foreach (ModuleBase module in modules.SelectMany(s => ApplicationModulesManager.GetModuleTypes(s, string.Empty)).Select
                (type=>(ModuleBase)ReflectionHelper.CreateObject(type))) {
                winApplication.Modules.Add(module);
            }
            winApplication.EndInit();

            FentaniaSecuritySystem.SinchronizeWithModel = true; 

            winApplication.CustomHandleException += new EventHandler<CustomHandleExceptionEventArgs>(application_CustomHandleException);

            // Stays empty when no ConnectionString entry exists.
            string connectionString = string.Empty;
            if (ConfigurationManager.ConnectionStrings["ConnectionString"] != null) {
                connectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            }

            try {
                // Boolean.Parse throws on a missing or non-boolean value, and the catch below
                // passes that to HandleException.
                if(Boolean.Parse(ConfigurationManager.AppSettings["UseXafMiddleTier"])) {
                    var props = new Hashtable();
                    // Specify that secure data transfer between the server and the client is required.
                    props["secure"] = true;
                    // Specify that users can be authenticated using Windows accounts (NTLM).
                    props["tokenImpersonationLevel"] = "delegation";
                    // Register a client channel to allow the client application to communicate with the server over a network using the TCP protocol.
                    var clientChannel = new TcpChannel(props, null,null);
                    ChannelServices.RegisterChannel(clientChannel, true);
                    // Obtain a reference to the IDataServer object published by the server on a specified TCP port.
                    var clientDataServer =
                            (IDataServer)Activator.GetObject(typeof(RemoteSecuredDataServer), connectionString);
                    var securityClient = new ServerSecurityClient(clientDataServer, new ClientInfoFactory());
                    winApplication.Security = securityClient;
                    // Object spaces then read and write through the remote server under the
                    // security client.
                    winApplication.CreateCustomObjectSpaceProvider += (s, e) => e.ObjectSpaceProvider =
                        new DataServerObjectSpaceProvider(clientDataServer, securityClient);
                }
                winApplication.ApplicationName = ConfigurationManager.AppSettings["ApplicationName"];
                winApplication.ConnectionString = connectionString;
                winApplication.Setup("Fentania.Northwind", connectionString, ConfigurationManager.AppSettings["Modules"].Split(';'));
                winApplication.Start();
            }
            catch (Exception e) {
                winApplication.HandleException(e);
            }

        }
        static void application_CustomHandleException(object sender, CustomHandleExceptionEventArgs e) {
            XafApplication application = sender as XafApplication;

            // Only an ArgumentNullException wrapped as the inner exception is shown and marked
            // handled; all other exceptions keep the default handling.
            if (e.Exception.InnerException != null) {
                ArgumentNullException exnull = e.Exception.InnerException as ArgumentNullException;

                if (exnull != null) {
                    Messaging.GetMessaging(application).Show(exnull.Message, "Ошибка", MessageBoxButtons.OK,MessageBoxIcon.Error);
                    e.Handled = true;
                }
            }
        } 
    }

}
