using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Win;
using DevExpress.ExpressApp.Workflow;
using DevExpress.ExpressApp.Workflow.Xpo;
using Fentania.Workflow;
using Fentania.Workflow.BusinessOperations;
using Fentania.Workflow.DC;
using Fentania.Workflow.Enums;
using Fentania.Workflow.Helpers;
using Fentania.Workflow.Server;
using Fentania.Workflow.TypeConverters;
using Xunit;

namespace Fentania.Tests {
    /// <summary>What a program hands ServerStarter.Start: the server application's modules, store and logon,
    /// as 028 sets up its application (it crosses into the server's application domain).</summary>
    [Serializable]
    sealed class WorkflowServerSetup {
        readonly string file;
        public WorkflowServerSetup(string file) { this.file = file; }
        public void Apply(XafApplication application) {
            FentaniaWorkflowModule.RegisterDC();
            application.Modules.Add(new WorkflowModule { RunningWorkflowInstanceInfoType = typeof(DCWorkflowProcessInstance), WorkflowDefinitionType = typeof(DCWorkflowProcess) });
            application.Modules.Add(new FentaniaWorkflowModule());
            application.ApplicationName = "workflow-server";
            application.ConnectionString = "Data Source=" + file;
            application.Security = new SecurityStrategy(typeof(SecuritySystemUser), new ServerAuthentication(CriteriaOperator.Parse("UserName = ?", "WorkflowService")));
            application.DatabaseVersionMismatch += (sender, e) => { e.Updater.Update(); e.Handled = true; };
        }
    }

    public class WorkflowTests {
        static readonly object registered = Register();

        /// <summary>As 059's module does before the application is set up.</summary>
        static object Register() {
            FentaniaWorkflowModule.RegisterDC();
            return null;
        }

        /// <summary>As 028 sets it up: the workflow module told the application's DC types, then FentaniaWorkflowModule.</summary>
        static WinApplication SetUp(string name) {
            GC.KeepAlive(registered);
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            File.Delete(file);
            var application = new WinApplication();
            application.Modules.Add(new WorkflowModule {
                RunningWorkflowInstanceInfoType = typeof(DCWorkflowProcessInstance),
                WorkflowDefinitionType = typeof(DCWorkflowProcess)
            });
            application.Modules.Add(new FentaniaWorkflowModule());
            application.Setup(name, "Data Source=" + file);
            return application;
        }

        static string Template() {
            using (var reader = new StreamReader(typeof(FentaniaWorkflowModule).Assembly.GetManifestResourceStream("Fentania.Workflow.DC.ProcessDefinitionTemplate.xaml"))) {
                return reader.ReadToEnd();
            }
        }

        /// <summary>A new process definition is a server workflow over business processes, its XAML the embedded template;
        /// the name converter lists the saved definitions' names after an empty entry.</summary>
        [Fact]
        public void NewProcessDefinitionStartsFromTheTemplate() {
            var application = SetUp("workflow-definition");
            using (var objectSpace = application.CreateObjectSpace()) {
                foreach (var name in new[] { "Zeta", "Alpha" }) {
                    var definition = objectSpace.CreateObject<DCProcessDefinition>();
                    Assert.Equal(WorkflowType.Workflow, definition.Type);
                    Assert.Equal(ExecutionDomain.Server, definition.ExecutionDomain);
                    Assert.Equal(typeof(DCBusinessProcess), definition.TargetObjectType);
                    definition.Name = name;
                }
                objectSpace.CommitChanges();
            }
            var saved = application.CreateObjectSpace().GetObjects<DCProcessDefinition>();
            Assert.Equal(2, saved.Count);
            Assert.All(saved, d => Assert.Equal(Template(), d.Xaml));
            Assert.Contains("x:Property Name=\"targetObjectId\"", Template());
            Assert.Equal(new object[] { "", "Alpha", "Zeta" }, new ProcessDefinitionNameTypeConverter().GetStandardValues(null).Cast<object>().ToArray());
        }
    
        /// <summary>Mono has no System.Activities (Windows Workflow).</summary>
        static readonly bool HasWindowsWorkflow = Type.GetType("System.Activities.Activity, System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null;

        /// <summary>A business operation takes its definition's name (the last 300 characters) and a parameter for each of
        /// the definition's, with its value; parameters are read by the definition's names, the input ones listed apart.</summary>
        [Fact]
        public void BusinessOperationTakesItsDefinitionAndParameters() {
            var application = SetUp("workflow-operation");
            var objectSpace = application.CreateObjectSpace();
            var definition = objectSpace.CreateObject<DCProcessDefinition>();
            definition.Name = new string('x', 50) + new string('n', 300);
            foreach (var category in new[] { ParameterCategory.Input, ParameterCategory.Output }) {
                var parameter = (DCWorkflowProcessParameter)definition.AddProperty(category + "Amount", typeof(int));
                parameter.Category = category.ToString();
                parameter.Value = 5;
                definition.Parameters.Add(parameter);
            }
            var operation = objectSpace.CreateObject<DCBusinessOperation>();
            Assert.Equal("Бизнес-операция", operation.Name);
            operation.Initialize(definition);
            operation.InitializeParameters(definition);
            operation.InitializeParameters(definition);
            operation.SetParameterValue("OutputAmount", 7);
            objectSpace.CommitChanges();

            Assert.Same(definition, operation.Definition);
            Assert.Equal(new string('n', 300), operation.Name);
            Assert.Equal(2, operation.Parameters.Count);
            Assert.Equal(5, operation.GetParameterValue("InputAmount"));
            Assert.Equal(7, operation.GetParameterValue("OutputAmount"));
            Assert.Null(operation.GetParameterValue("Missing"));
            Assert.Equal("InputAmount", Assert.Single(operation.InputParameters).Definition.Name);
        }

        /// <summary>A business process's stages: Create reuses a saved stage of the same name and status; the current stage,
        /// a stage by name and status, the next number and the current stage's traffic light. Deleting a process clears its
        /// workflow records through System.Activities' types, so under Mono it cannot run.</summary>
        [Fact]
        public void BusinessProcessKeepsItsStages() {
            var application = SetUp("workflow-process");
            var objectSpace = application.CreateObjectSpace();
            var process = objectSpace.CreateObject<DCBusinessProcess>();
            Assert.Equal("Бизнес-процесс", process.Name);
            var draft = DCWorkflowStageLogic.Create(process, "Draft", StageStatus.Current);
            draft.Number = 4;
            objectSpace.CommitChanges();
            Assert.Same(draft, DCWorkflowStageLogic.Create(process, "Draft", StageStatus.Current));
            var review = DCWorkflowStageLogic.Create(process, "Review", StageStatus.Plan);
            objectSpace.CommitChanges();

            Assert.Equal(2, process.Stages.Count);
            Assert.Same(draft, process.CurrentStage);
            Assert.Same(review, process.GetStage("Review", StageStatus.Plan));
            Assert.Null(process.GetStage("Review", StageStatus.Current));
            Assert.Equal(5, review.GetNextNumber());
            draft.OutputPlan = DateTime.Today.AddDays(1);
            Assert.Equal(StageSemaphore.NotDeregulating, draft.Semaphore);
            draft.OutputPlan = DateTime.Today.AddDays(-1);
            draft.OutputMax = DateTime.Today.AddDays(1);
            Assert.Equal(StageSemaphore.Warning, draft.Semaphore);
            draft.OutputMax = DateTime.Today;
            Assert.Equal(StageSemaphore.Deregulating, draft.Semaphore);
            draft.OutputFact = DateTime.Now;
            Assert.Equal(StageSemaphore.OutOfControl, draft.Semaphore);
            Assert.Equal(StageSemaphore.OutOfControl, review.Semaphore);
            if (!HasWindowsWorkflow) Assert.Contains("System.Activities", Assert.ThrowsAny<Exception>(() => objectSpace.Delete(process)).Message);
        }

        /// <summary>Create reuses a stage of the process not saved yet; a stage's planned output is its input plan plus the
        /// normative duration, its latest output the input plan plus the maximum duration.</summary>
        [Fact]
        public void AStageIsMadeOnceAndPlannedByItsDurations() {
            var objectSpace = SetUp("workflow-stage").CreateObjectSpace();
            var process = objectSpace.CreateObject<DCBusinessProcess>();
            var draft = DCWorkflowStageLogic.Create(process, "Draft", StageStatus.Current);
            Assert.Same(draft, DCWorkflowStageLogic.Create(process, "Draft", StageStatus.Current));
            Assert.Equal(1, process.Stages.Count);
            draft.SetOutputPlan(2, 5);
            Assert.Equal(draft.InputPlan.AddDays(2), draft.OutputPlan);
            Assert.Equal(draft.InputPlan.AddDays(5), draft.OutputMax);
        }

        /// <summary>WorkflowHelper queues a start request for a definition and target object and control command requests for
        /// a running instance (none for no instance), finds an object's running or ended instance, and sends to a definition
        /// at the server's address + its id. Starting a workflow
        /// inline runs its XAML through System.Activities, which Mono lacks.</summary>
        [Fact]
        public void WorkflowHelperQueuesRequestsForTheServer() {
            var application = SetUp("workflow-requests");
            var objectSpace = application.CreateObjectSpace();
            var definition = objectSpace.CreateObject<DCProcessDefinition>();
            definition.Name = "Alpha";
            var process = objectSpace.CreateObject<DCBusinessProcess>();
            var key = objectSpace.GetKeyValue(process);
            XpoRunningWorkflowInstanceInfo running = null, ended = null;
            foreach (var state in new[] { "Completed", "Idle" }) {
                var info = objectSpace.CreateObject<XpoRunningWorkflowInstanceInfo>();
                info.WorkflowName = "Alpha";
                info.TargetObjectHandle = RunningWorkflowInstanceInfoHelper.MakeTargetObjectHandle(key);
                info.ActivityInstanceId = Guid.NewGuid();
                info.State = state;
                if (state == "Idle") running = info; else ended = info;
            }
            objectSpace.CommitChanges();
            WorkflowHelper.StartWorkflowInstanceAsynch(objectSpace, definition, key);
            WorkflowHelper.SuspendWorkflowInstanceAsynch(running);
            WorkflowHelper.TerminateWorkflowInstanceAsynch(null);
            objectSpace.CommitChanges();

            var saved = application.CreateObjectSpace();
            var request = Assert.Single(saved.GetObjects<XpoStartWorkflowRequest>());
            Assert.Equal(definition.GetUniqueId(), request.TargetWorkflowUniqueId);
            Assert.Equal(key, request.TargetObjectKey);
            var command = Assert.Single(saved.GetObjects<XpoWorkflowInstanceControlCommandRequest>());
            Assert.Equal(WorkflowControlCommand.Suspend, command.Command);
            Assert.Equal(running.ActivityInstanceId, command.TargetActivityInstanceId);
            Assert.Same(running, WorkflowHelper.GetRunningWorkflowInstanceInfo(objectSpace, "Alpha", key));
            Assert.Same(ended, WorkflowHelper.GetRunningWorkflowInstanceInfo(objectSpace, "Alpha", key, false));
            Assert.Null(WorkflowHelper.GetRunningWorkflowInstanceInfo(objectSpace, "Beta", key));
            var channel = (System.ServiceModel.IClientChannel)WorkflowHelper.GetWorkflowEventServiceClient(definition);
            Assert.Equal(new Uri("http://localhost:46232/" + definition.GetUniqueId()), channel.RemoteAddress.Uri);
            channel.Abort();
            if (!HasWindowsWorkflow) Assert.Contains("System.Activities", Assert.ThrowsAny<Exception>(() => WorkflowHelper.StartWorkflowInstanceSynch(objectSpace, definition, key)).Message);
        }

        /// <summary>Saves an active process definition "Alpha" and the server's user; returns the definition's id.</summary>
        static string SaveServerData(XafApplication application, bool withUser) {
            using (var objectSpace = application.CreateObjectSpace()) {
                var definition = objectSpace.CreateObject<DCProcessDefinition>();
                definition.Name = "Alpha";
                definition.IsActive = true;
                if (withUser) objectSpace.CreateObject<SecuritySystemUser>().UserName = "WorkflowService";
                objectSpace.CommitChanges();
                return definition.GetUniqueId();
            }
        }

        /// <summary>ServerStarter's domain gets the process's default domain folder, as in a program its own folder.
        /// Under the test runner that is the runner's folder, so a server test runs itself again in a runner process that
        /// also looks in the tests' folder (MONO_PATH), one process each (the starter keeps the started one statically).</summary>
        static bool InServerProcess(string test) {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            if (Environment.GetEnvironmentVariable("MONO_PATH") == folder) return true;
            var start = new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" -method Fentania.Tests.WorkflowTests.{2}",
                Path.GetFullPath(Environment.GetCommandLineArgs()[0]), Path.Combine(folder, "Fentania.Tests.dll"), test)) {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
            };
            start.EnvironmentVariables["MONO_PATH"] = folder;
            using (var process = Process.Start(start)) {
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.True(process.ExitCode == 0 && output.Contains("Total: 1, Errors: 0, Failed: 0"), output + error.Result);
            }
            return false;
        }

        /// <summary>The starter's own server set-up, the definitions refreshed every 50 ms instead of every 30 s.</summary>
        sealed class QuickRefresh : ServerStarter {
            public static void Init(DevExpress.ExpressApp.Workflow.Server.WorkflowServer server, IObjectSpaceProvider objectSpaceProvider) {
                DefaultServerInit(server, objectSpaceProvider);
                ((DevExpress.ExpressApp.Workflow.CommonServices.BaseTimerService)server.RefreshWorkflowDefinitionsService).DelayPeriod = TimeSpan.FromMilliseconds(50);
            }
        }

        /// <summary>ServerStarter starts the server in its own domain at the WorkflowServerUri setting's address
        /// (http://localhost:46232/); each active definition is hosted at that address + its id. Mono has no
        /// System.Activities, so there hosting stops at loading the definition's activity, reported through
        /// OnCustomHandleException once (the unchanged definition is not tried again at each refresh); the server
        /// still runs and stops.</summary>
        [Fact]
        public void ServerStarterHostsDefinitionsAtTheSettingsAddress() {
            if (!InServerProcess(nameof(ServerStarterHostsDefinitionsAtTheSettingsAddress))) return;
            var application = SetUp("workflow-server");
            var id = SaveServerData(application, true);
            var messages = new List<string>();
            var starter = new ServerStarter();
            starter.OnCustomHandleException += (sender, e) => messages.Add(e.Message);
            starter.Start(new WorkflowServerSetup(Path.Combine(Path.GetTempPath(), "workflow-server.xml")).Apply, QuickRefresh.Init);
            System.Threading.Thread.Sleep(500);
            starter.Stop();

            if (HasWindowsWorkflow) {
                Assert.Empty(messages);
                return;
            }
            var message = Assert.Single(messages);
            Assert.Contains("The workflow 'Alpha' cannot be hosted at http://localhost:46232/" + id + ":", message);
            Assert.Contains("System.Activities", message);
            Assert.Contains("RefreshWorkflowDefinitionsService' service", message);
        }

        /// <summary>Start needs the application's setup, and Stop with no start does nothing (as 028 calls it); a server
        /// user that is not in the store stops the start, the criteria searched for reaching OnCustomHandleException.</summary>
        [Fact]
        public void ServerStarterReportsWhatStopsTheStart() {
            if (!InServerProcess(nameof(ServerStarterReportsWhatStopsTheStart))) return;
            var starter = new ServerStarter();
            Assert.Throws<ArgumentNullException>(() => starter.Start(null));
            starter.Stop();

            var application = SetUp("workflow-nouser");
            SaveServerData(application, false);
            var messages = new List<string>();
            starter.OnCustomHandleException += (sender, e) => messages.Add(e.Message);
            starter.Start(new WorkflowServerSetup(Path.Combine(Path.GetTempPath(), "workflow-nouser.xml")).Apply);
            Assert.Contains("WorkflowService", Assert.Single(messages));
        }

        /// <summary>A definition saved while the server runs (in 028 the server starts at logon, before any save) is
        /// hosted at the next refresh: its store reads what the program's domain wrote. Here that is reported once, also
        /// once the remoting lease time (5 minutes in a program, 1 second here) is past.</summary>
        [Fact]
        public void ServerStarterHostsADefinitionSavedWhileItRuns() {
            if (!InServerProcess(nameof(ServerStarterHostsADefinitionSavedWhileItRuns))) return;
            LifetimeServices.LeaseTime = LifetimeServices.RenewOnCallTime = TimeSpan.FromSeconds(1);
            LifetimeServices.LeaseManagerPollTime = TimeSpan.FromMilliseconds(100);
            var application = SetUp("workflow-later");
            using (var objectSpace = application.CreateObjectSpace()) {
                objectSpace.CreateObject<SecuritySystemUser>().UserName = "WorkflowService";
                objectSpace.CommitChanges();
            }
            var messages = new List<string>();
            var starter = new ServerStarter();
            starter.OnCustomHandleException += (sender, e) => messages.Add(e.Message);
            starter.Start(new WorkflowServerSetup(Path.Combine(Path.GetTempPath(), "workflow-later.xml")).Apply, QuickRefresh.Init);
            System.Threading.Thread.Sleep(2000);
            Assert.Empty(messages);
            SaveServerData(application, false);
            for (var deadline = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); messages.Count == 0 && DateTime.Now < deadline; ) System.Threading.Thread.Sleep(100);
            System.Threading.Thread.Sleep(300);
            starter.Stop();
            if (HasWindowsWorkflow) {
                Assert.Empty(messages);
                return;
            }
            Assert.Contains("The workflow 'Alpha' cannot be hosted at", Assert.Single(messages));
        }
    }
}
