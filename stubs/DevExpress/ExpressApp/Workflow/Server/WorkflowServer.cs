// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.MiddleTier;
using DevExpress.ExpressApp.Workflow.CommonServices;
using DevExpress.ExpressApp.Workflow.Xpo;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Workflow.Server {
    // Hosts each active definition (from WorkflowDefinitionProvider) under the base address + its
    // unique id and runs its instances in this process (WorkflowHost, through System.Activities; no
    // WCF endpoint is opened). A service's error goes to CustomHandleException; unhandled, it is
    // logged, and thrown from Start.
    public class WorkflowServer {
        private readonly object locker = new object();
        private readonly Dictionary<string, WorkflowHost> hosts = new Dictionary<string, WorkflowHost>();
        // The definitions that could not be hosted, with their XAML: tried again when it changes.
        private readonly Dictionary<string, string> failed = new Dictionary<string, string>();
        private readonly Uri baseUri;
        // A refresh that comes after Stop (a timer's last tick) hosts and reports nothing.
        private bool running;
        private readonly IObjectSpaceProvider servicesObjectSpaceProvider;
        private readonly IObjectSpaceProvider activitiesObjectSpaceProvider;

        public WorkflowServer(string baseUri, IObjectSpaceProvider servicesObjectSpaceProvider, IObjectSpaceProvider activitiesObjectSpaceProvider) {
            this.baseUri = new Uri(baseUri.EndsWith("/") ? baseUri : baseUri + "/");
            this.servicesObjectSpaceProvider = servicesObjectSpaceProvider;
            this.activitiesObjectSpaceProvider = activitiesObjectSpaceProvider;
            RefreshWorkflowDefinitionsService = new RefreshWorkflowDefinitionsService(this);
            StartWorkflowByRequestService = new StartWorkflowByRequestService(this);
            StartWorkflowListenerService = new StartWorkflowListenerService(this);
        }
        public IWorkflowDefinitionProvider WorkflowDefinitionProvider { get; set; }
        public IRunningWorkflowInstanceInfoService RunningWorkflowInstanceInfoService { get; set; }
        public RefreshWorkflowDefinitionsService RefreshWorkflowDefinitionsService { get; private set; }
        public StartWorkflowByRequestService StartWorkflowByRequestService { get; private set; }
        public StartWorkflowListenerService StartWorkflowListenerService { get; private set; }
        public event EventHandler<CustomHandleServiceExceptionEventArgs> CustomHandleException;
        public event EventHandler<CustomizeHostEventArgs> CustomizeHost;

        public void Start() {
            lock (locker) running = true;
            RefreshWorkflowDefinitionsService.Start();
            StartWorkflowByRequestService.Start();
            StartWorkflowListenerService.Start();
        }
        public void Stop() {
            RefreshWorkflowDefinitionsService.Stop();
            StartWorkflowByRequestService.Stop();
            StartWorkflowListenerService.Stop();
            lock (locker) {
                running = false;
                hosts.Clear();
                failed.Clear();
            }
        }
        internal void RunService(object service, Action work, bool throwUnhandled) {
            try {
                work();
            }
            catch (Exception e) {
                if (!Handle(service, e) && throwUnhandled) throw;
            }
        }
        private bool Handle(object service, Exception exception) {
            CustomHandleServiceExceptionEventArgs args = new CustomHandleServiceExceptionEventArgs(service, exception);
            if (CustomHandleException != null) CustomHandleException(this, args);
            if (!args.Handled) Tracing.Tracer.LogError(exception);
            return args.Handled;
        }
        internal void RefreshHosts(object service) {
            IList<IWorkflowDefinition> definitions = WorkflowDefinitionProvider.GetDefinitions();
            lock (locker) {
                if (!running) return;
                // A dropped host's running instances run on to their end.
                foreach (string id in hosts.Keys.Where(id => !definitions.Any(d => d.GetUniqueId() == id && d.Xaml == hosts[id].Xaml)).ToList()) {
                    hosts.Remove(id);
                }
                foreach (IWorkflowDefinition definition in definitions.Where(d => !hosts.ContainsKey(d.GetUniqueId()) && !(failed.ContainsKey(d.GetUniqueId()) && failed[d.GetUniqueId()] == d.Xaml))) {
                    // The address only appears in the trace and error text; nothing listens there,
                    // unlike DevExpress, whose server serves each definition at this address.
                    Uri address = new Uri(baseUri, definition.GetUniqueId());
                    try {
                        WorkflowInstanceStoreBehavior behavior = new WorkflowInstanceStoreBehavior();
                        // The behavior a CustomizeHost handler edits is never passed to the
                        // WorkflowHost built below, so its settings change nothing here; in
                        // DevExpress the handler's changes apply to the host's instance store.
                        if (CustomizeHost != null) CustomizeHost(this, new CustomizeHostEventArgs(behavior));
                        hosts.Add(definition.GetUniqueId(), new WorkflowHost(this, definition, activitiesObjectSpaceProvider));
                        Tracing.Tracer.LogText("Workflow '{0}' hosted at {1}", definition.Name, address);
                    }
                    // One definition that cannot be hosted does not keep the others from it.
                    catch (Exception e) {
                        failed[definition.GetUniqueId()] = definition.Xaml;
                        Handle(service, new InvalidOperationException(string.Format("The workflow '{0}' cannot be hosted at {1}: {2}", definition.Name, address, e.Message), e));
                    }
                }
            }
        }
        private WorkflowHost FindHost(string uniqueId) {
            WorkflowHost host;
            lock (locker) return uniqueId != null && hosts.TryGetValue(uniqueId, out host) ? host : null;
        }
        // A request for a workflow that is not hosted waits until it is.
        internal void StartRequestedWorkflows() {
            using (IObjectSpace objectSpace = servicesObjectSpaceProvider.CreateObjectSpace()) {
                foreach (XpoStartWorkflowRequest request in objectSpace.GetObjects<XpoStartWorkflowRequest>().ToList()) {
                    WorkflowHost host = FindHost(request.TargetWorkflowUniqueId);
                    if (host == null) continue;
                    host.Run(request.TargetObjectKey, instanceId => {
                        if (RunningWorkflowInstanceInfoService != null) {
                            RunningWorkflowInstanceInfoService.InstanceStarted(objectSpace, host.Name, request.TargetWorkflowUniqueId, request.TargetObjectKey, instanceId);
                        }
                        objectSpace.Delete(request);
                        objectSpace.CommitChanges();
                    });
                }
            }
        }
        // Terminate ends the instance; suspending needs a durable instance store, which the hosts
        // lack: such a request is logged and dropped.
        internal void ExecuteControlCommands() {
            using (IObjectSpace objectSpace = servicesObjectSpaceProvider.CreateObjectSpace()) {
                foreach (XpoWorkflowInstanceControlCommandRequest request in objectSpace.GetObjects<XpoWorkflowInstanceControlCommandRequest>().ToList()) {
                    WorkflowHost host = FindHost(request.TargetWorkflowUniqueId);
                    if (host == null) continue;
                    if (request.Command == WorkflowControlCommand.Terminate) host.Terminate(request.TargetActivityInstanceId);
                    else Tracing.Tracer.LogWarning("{0} of workflow instance {1} is not supported by the in-memory host.", request.Command, request.TargetActivityInstanceId);
                    objectSpace.Delete(request);
                }
                objectSpace.CommitChanges();
            }
        }
        internal void InstanceStateChanged(WorkflowHost host, Guid instanceId, string state) {
            if (RunningWorkflowInstanceInfoService == null) return;
            RunService(host, () => {
                using (IObjectSpace objectSpace = servicesObjectSpaceProvider.CreateObjectSpace()) {
                    RunningWorkflowInstanceInfoService.InstanceStateChanged(objectSpace, instanceId, state);
                    objectSpace.CommitChanges();
                }
            }, false);
        }
    }
}
