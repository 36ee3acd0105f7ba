/*
 * Starts the Windows Forms application: sets up rendering and model-edit permission, builds the
 * application, adds the entity factory's module, reads the connection string from the config file,
 * then calls Setup and Start. On the first logon it starts a workflow server and hands it a
 * serializable setup object, whose Init gives the server's application the workflow and demo
 * modules, the same connection string and a security strategy tied to the logged-on user's name.
 * The server is stopped once Start returns or its exception has been handled.
 */
using System;
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using System.Diagnostics;
using System.Configuration;
using Fentania.Workflow.Server;
using Fentania.BC.Entities;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Workflow;
using Fentania.BCDemo.Security;
using Fentania.Security.Strategy.DC;
namespace Fentania.BCDemo.Win.App
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Model editing is granted without checks only while a debugger is attached.
            EditModelPermission.AlwaysGranted = Debugger.IsAttached;
            EntityFactory.Enabled = true;
            BCDemoWindowsFormsApplication winApplication = new BCDemoWindowsFormsApplication();
            // This module is added before Setup runs, after the ones the constructor registered.
            winApplication.Modules.Add(EntityFactory.Instance.CreateEntitiesModule(winApplication));
            if (ConfigurationManager.ConnectionStrings["ConnectionString"] != null)
            {
                winApplication.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            }
            ServerStarter starter = null;
            winApplication.LoggedOn += new EventHandler<LogonEventArgs>((sender, e) =>
            {
                // The null check means a later logon in the same run reuses the running server
                // instead of starting another.
                if (starter == null)
                {
                    starter = new ServerStarter();
                    starter.OnCustomHandleException += new EventHandler<ExceptionEventArgs>((sender1, args1) =>
                    {
                        MessageBox.Show(args1.Message);
                    });
                    // The user name is read at logon and kept in the setup object, so Init later
                    // uses that name.
                    starter.Start(new WorkflowServerSetup(SecuritySystem.CurrentUserName).Init);
                }
            });
            try
            {
                winApplication.Setup();
                winApplication.Start();
            }
            catch (Exception e)
            {
                winApplication.HandleException(e);
            }
            // If nobody logged on, starter is still null and there is nothing to stop.
            if (starter != null) starter.Stop();
        }
        /// <summary>
        /// Sets up the workflow server's application in the server's own domain (so it crosses
        /// there serialized): the program's module and store, logged on as the user who logged on
        /// to the program.
        /// </summary>
        [Serializable]
        class WorkflowServerSetup
        {
            readonly string userName;
            public WorkflowServerSetup(string userName)
            {
                this.userName = userName;
            }
            public void Init(XafApplication application)
            {
                application.Modules.Add(new WorkflowModule());
                application.Modules.Add(new BCDemoModule());
                application.ApplicationName = "Fentania.BCDemo";
                if (ConfigurationManager.ConnectionStrings["ConnectionString"] != null)
                {
                    application.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
                }
                // The criteria "UserName = ?" takes the stored name as its parameter, so the
                // server authenticates as that same user.
                application.Security = new SecurityStrategyComplex(typeof(IDCSecurityUser), typeof(IDCSecuritySystemRole),
                    new ServerAuthentication(CriteriaOperator.Parse("UserName = ?", userName)));
            }
        }
    }
}
