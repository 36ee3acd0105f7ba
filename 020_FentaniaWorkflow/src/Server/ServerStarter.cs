/*
 * Hosts the XAF workflow server inside a separate application domain and passes its exceptions
 * back to the host. The outer instance creates the domain and an inner ServerStarter there, then
 * calls the inner Start_ through the remoting proxy; the inner one sets up a ServerApplication,
 * builds a WorkflowServer on the WorkflowServerUri setting and starts it. Server exceptions are
 * logged, raised on the inner OnCustomHandleException_, and passed on by the outer handler through
 * OnCustomHandleException. Stop stops the inner server before the domain is unloaded.
 */
using System;

using System.Activities.Statements;
using System.Activities.Tracking;

using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Workflow.Xpo;
using DevExpress.ExpressApp.Workflow.Versioning;
using DevExpress.ExpressApp.Workflow.CommonServices;
using DevExpress.ExpressApp.Workflow.Server;

using Fentania.Workflow.DC;


namespace Fentania.Workflow.Server {
    /// <summary>
    /// Класс, запускающий сервер бизнес-процессов в отдельном домене приложения
    /// </summary>
    public class ServerStarter : MarshalByRefObject {
        /// <summary>
        /// Raised in the server domain; the outer starter subscribes to it across the domain
        /// boundary.
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnCustomHandleException_;
        /// <summary>
        /// The event that host code handles; it is raised only on the outer instance, always with a
        /// null sender.
        /// </summary>
        public event EventHandler<ExceptionEventArgs> OnCustomHandleException;
        /// <summary>
        /// Static, yet assigned only on the outer instance, to the proxy of the inner one.
        /// </summary>
        private static ServerStarter _starter;
        private WorkflowServer _server;
        private AppDomain _domain;

        /// <summary>
        /// Обработчик исключений при выполнении внедренных процессов
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void starter_OnCustomHandleException_(object sender, ExceptionEventArgs e) {
            if (OnCustomHandleException != null) {
                OnCustomHandleException(null, e);
            }
        }

        /// <summary>
        /// Runs inside the server domain; appInit and serverInit are passed across the domain
        /// boundary to reach it.
        /// </summary>
        private void Start_(Action<XafApplication> appInit, Action<WorkflowServer, IObjectSpaceProvider> serverInit) {
            // Приложение XAF, которое будет запускать сервис.
            ServerApplication serverApplication = new ServerApplication();
            // Инициализовать приложение
            appInit(serverApplication);
            // Setup and Logon must both finish before the ObjectSpaceProvider below is read.
            serverApplication.Setup();
            serverApplication.Logon();
            // Запустить сервер
            IObjectSpaceProvider objectSpaceProvider = serverApplication.ObjectSpaceProvider;
            // The base address comes from the WorkflowServerUri setting.
            _server = new WorkflowServer(Settings.Default.WorkflowServerUri, objectSpaceProvider, objectSpaceProvider);
            serverInit(_server, objectSpaceProvider);
            // The handler is attached after serverInit and before Start, so it also covers
            // exceptions from the server's services once it runs.
            _server.CustomHandleException += delegate(object sender, DevExpress.ExpressApp.MiddleTier.CustomHandleServiceExceptionEventArgs e) {
                // Записать в журнал
                DevExpress.Persistent.Base.Tracing.Tracer.LogError(e.Exception);
                // Отправить сообщение на уровень выше
                if (OnCustomHandleException_ != null) {
                    OnCustomHandleException_(this, new ExceptionEventArgs("Exception occurs:" + "\r\n" + "\r\n" + e.Exception.Message + "\r\n" +
                        "\r\n" + "'" + e.Service.GetType() + "'" + " service"));
                }
                // Marks the exception as handled once it has been logged and reported.
                e.Handled = true;
            };
            _server.Start();
        }

        private void Stop_() {
            _server.Stop();
        }

        /// <summary>
        /// An infinite lease: the server domain calls the outer starter back, and the outer one the inner, however
        /// long the program runs.
        /// </summary>
        public override object InitializeLifetimeService() {
            return null;
        }

        /// <summary>
        /// serverInit may be null, in which case DefaultServerInit configures the server.
        /// </summary>
        public void Start(Action<XafApplication> appInit, Action<WorkflowServer, IObjectSpaceProvider> serverInit = null) {
            if (appInit == null) {
                throw new ArgumentNullException("appInit");
            }
            try {
                _domain = AppDomain.CreateDomain("ServerDomain");
                // Creates the inner starter in the new domain and returns a proxy to it, on which
                // the calls below run remotely.
                _starter = (ServerStarter)_domain.CreateInstanceAndUnwrap(typeof(ServerStarter).Assembly.FullName, typeof(ServerStarter).FullName);
                _starter.OnCustomHandleException_ += new EventHandler<ExceptionEventArgs>(starter_OnCustomHandleException_);
                _starter.Start_(appInit, serverInit ?? DefaultServerInit);
            } catch (Exception ex) {
                DevExpress.Persistent.Base.Tracing.Tracer.LogError(ex);
                _starter = null;
                if (_domain != null) {
                    AppDomain.Unload(_domain);
                    _domain = null;
                }
                if (OnCustomHandleException != null) {
                    OnCustomHandleException(null, new ExceptionEventArgs("Exception occurs:" + "\r\n" + "\r\n" + ex.Message));
                }
            }
        }

        /// <summary>
        /// Uses DCWorkflowProcess as the definition type and DCWorkflowProcessInstance for running
        /// instances. Start listeners and start requests are checked every 5 seconds, definitions
        /// refreshed every 30 seconds, runnable instances looked for every 2 seconds.
        /// </summary>
        protected static void DefaultServerInit(WorkflowServer server, IObjectSpaceProvider objectSpaceProvider) {
            server.WorkflowDefinitionProvider = new WorkflowVersionedDefinitionProvider<DCWorkflowProcess, XpoUserActivityVersion>(objectSpaceProvider, null);
            server.RunningWorkflowInstanceInfoService = new RunningWorkflowInstanceInfoService<DCWorkflowProcessInstance>();
            ((BaseTimerService)server.StartWorkflowListenerService).DelayPeriod = TimeSpan.FromSeconds(5);
            server.StartWorkflowByRequestService.RequestsDetectionPeriod = TimeSpan.FromSeconds(5);
            ((BaseTimerService)server.RefreshWorkflowDefinitionsService).DelayPeriod = TimeSpan.FromSeconds(30);
            server.CustomizeHost += delegate(object sender, CustomizeHostEventArgs e) {
                e.WorkflowInstanceStoreBehavior.RunnableInstancesDetectionPeriod = TimeSpan.FromSeconds(2);
            };
        }

        /// <summary>
        /// Stops the inner server first and then unloads the domain; calling it again, or after a
        /// failed Start, does nothing.
        /// </summary>
        public void Stop() {
            if (_starter != null) {
                _starter.Stop_();
                _starter = null;
            }
            if (_domain != null) {
                AppDomain.Unload(_domain);
                _domain = null;
            }
        }
    }
}
