// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Activities;
using System.Activities.XamlIntegration;
using System.Collections.Generic;
using System.IO;

namespace DevExpress.ExpressApp.Workflow.Server {
    // One hosted definition: its activity loaded from the XAML, its instances run by
    // WorkflowApplication with the target object's key as the "targetObjectId" argument and the
    // activities' object space provider as an extension. Fields that hold System.Activities objects
    // are typed object, so the class still loads where that assembly is missing (Mono); there,
    // the constructor fails.
    internal sealed class WorkflowHost {
        private readonly WorkflowServer server;
        private readonly object activity;
        private readonly IObjectSpaceProvider activitiesObjectSpaceProvider;
        private readonly Dictionary<Guid, object> instances = new Dictionary<Guid, object>();

        public WorkflowHost(WorkflowServer server, IWorkflowDefinition definition, IObjectSpaceProvider activitiesObjectSpaceProvider) {
            this.server = server;
            this.activitiesObjectSpaceProvider = activitiesObjectSpaceProvider;
            Name = definition.Name;
            Xaml = definition.Xaml;
            activity = ActivityXamlServices.Load(new StringReader(Xaml));
        }
        public string Name { get; private set; }
        public string Xaml { get; private set; }
        // starting runs before the instance does (given its id), so what it records is there when the instance ends.
        public void Run(object targetObjectKey, Action<Guid> starting) {
            WorkflowApplication application = new WorkflowApplication((Activity)activity, new Dictionary<string, object> { { "targetObjectId", targetObjectKey } });
            if (activitiesObjectSpaceProvider != null) application.Extensions.Add(activitiesObjectSpaceProvider);
            application.Completed = e => Ended(e.InstanceId, e.CompletionState == ActivityInstanceState.Closed ? "Completed"
                : e.CompletionState == ActivityInstanceState.Canceled ? "Canceled" : "Terminated");
            application.Aborted = e => Ended(e.InstanceId, "Aborted");
            starting(application.Id);
            lock (instances) instances[application.Id] = application;
            application.Run();
        }
        public void Terminate(Guid instanceId) {
            object application;
            lock (instances) instances.TryGetValue(instanceId, out application);
            if (application != null) ((WorkflowApplication)application).Terminate("Terminated by a control command request.");
        }
        private void Ended(Guid instanceId, string state) {
            lock (instances) instances.Remove(instanceId);
            server.InstanceStateChanged(this, instanceId, state);
        }
    }
}
