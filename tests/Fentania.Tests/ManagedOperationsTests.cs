/*
 * Exercises ManagedOperation, which runs work on a worker thread and records its status, progress
 * and log in ManagedOperationStorage records. For the local zone those records live in the
 * in-memory ManagedOperation.LocalData rather than the application's store. The tests also cover
 * the list, detail and dialog controllers that act on these records. Each test sets up a fresh
 * application over its own deleted temp file and starts operations. Because the work is
 * asynchronous, the tests then wait with SpinWait.SpinUntil, bounded by Programs.BusyMachineWait.
 * Helpers open views in windows, find actions by id across all controllers and execute them,
 * asserting first that each action is active.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using Fentania.ManagedOperations;
using Fentania.ManagedOperations.Model;
using Fentania.Utils;
using Xunit;

namespace Fentania.Tests {
    public class ManagedOperationsTests {
        static WinApplication Setup(string name) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaManagedOperationsModule());
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            // Deleting the file first keeps records from earlier runs out of the store; "mo-run"
            // maps to mo-run.xml in the temp folder.
            File.Delete(file);
            application.Setup("ManagedOperations", "Data Source=" + file);
            return application;
        }

        /// <summary>Reports a step every few milliseconds until cancelled (at most a busy machine's wait).</summary>
        static void Ticks(IManagedOperation operation) {
            // The deadline is fixed on entry; each pass reports step CurrentStep + 1 and then
            // sleeps 5 ms, so a finished wait simply returns.
            for (var end = DateTime.Now.AddMilliseconds(Programs.BusyMachineWait); DateTime.Now < end; Thread.Sleep(5)) operation.NextStep("tick", operation.CurrentStep + 1);
        }

        static bool Finishes(ManagedOperation operation) {
            // Returns false if the operation is still not finalized when the wait elapses; callers
            // assert the result.
            return SpinWait.SpinUntil(() => operation.IsFinalized, Programs.BusyMachineWait);
        }

        static ManagedOperationStorage Storage(XafApplication application, ManagedOperation operation) {
            // A new object space each time, so the record is read fresh from the store.
            return application.CreateObjectSpace().GetObjectByKey<ManagedOperationStorage>(operation.OperationStorageId);
        }

        static View Shown(XafApplication application) {
            return application.ShowViewStrategy.Windows.Last().View;
        }

        /// <summary>A window showing the operations list with the given operations selected.</summary>
        static Window ShowOperations(XafApplication application, params ManagedOperation[] selected) {
            var window = application.CreateWindow(TemplateContext.View, null, true);
            var objectSpace = application.CreateObjectSpace();
            var listView = application.CreateListView(objectSpace, typeof(ManagedOperationStorage), true);
            window.SetView(listView);
            // The selected operations are mapped by OperationStorageId to records in the list's
            // own object space; when none are passed, nothing is selected.
            listView.SetSelectedObjects(selected.Select(o => objectSpace.GetObjectByKey<ManagedOperationStorage>(o.OperationStorageId)).ToList());
            return window;
        }

        /// <summary>The operation's progress dialog, shown as the programs show it.</summary>
        static SyncManagedOperationDialogController ShowProgressDialog(XafApplication application, ManagedOperation operation) {
            // The helper fills in the progress view parameters; the dialog controller gets the
            // operation and the helper's manager before it is added and shown.
            var helper = SyncManagedOperationHelper.CreateHelper(operation);
            var parameters = new ShowViewParameters();
            helper.InitShowViewParametersProgress(parameters, false);
            var dialog = application.CreateController<SyncManagedOperationDialogController>();
            dialog.Operation = operation;
            dialog.OperationManager = helper.OperationManager;
            parameters.Controllers.Add(dialog);
            application.ShowViewStrategy.ShowView(parameters, new ShowViewSource(null, null));
            return dialog;
        }

        static ActionBase Action(Frame frame, string id) {
            // Single throws when no action, or more than one, has this id; the id is the assertion
            // message if the action is inactive.
            var action = frame.Controllers.SelectMany(c => c.Actions).Single(a => a.Id == id);
            Assert.True(action.Active, id);
            return action;
        }

        static void Execute(Frame frame, string id) {
            ((SimpleAction)Action(frame, id)).DoExecute();
        }

        /// <summary>The operation and its sub-operation run on a worker thread; status, progress and messages reach the store.</summary>
        [Fact]
        public void OperationRunsInBackgroundAndStoresStatusAndProgress() {
            var application = Setup("mo-run");
            var operation = new ManagedOperation(application) { Name = "Count", CheckInterval = 0 };
            operation.CreateSubProcess("Child", o => o.NextStep("child step"), 1);
            operation.Start();
            // After finishing, the root record shows completion at 100 percent with one completed
            // child, and the application's list of running operations is empty.
            Assert.True(Finishes(operation));

            var storage = Storage(application, operation);
            Assert.Equal(ManagedOperationStatus.Completed, storage.Status);
            Assert.Equal(100, storage.Progress);
            Assert.Equal(ManagedOperationRuntimeStatus.Finalized, storage.RuntimeStatus);
            Assert.Equal("Operation completed", storage.Message);
            Assert.Equal("Child", storage.ChildProcess.Single().NameProcess);
            Assert.Equal(ManagedOperationStatus.Completed, storage.ChildProcess.Single().Status);
            Assert.Empty(ManagedOperation.MOList[application]);
        }

        /// <summary>Suspend, Resume and Cancel of the operations list act on the running operation.</summary>
        [Fact]
        public void OperationsListSuspendsResumesAndCancelsARunningOperation() {
            var application = Setup("mo-manage");
            var operation = new ManagedOperation(application) { Name = "Loop", CheckInterval = 0 };
            operation.Start(Ticks);
            // The list acts only once a first tick proves the operation is running.
            Assert.True(SpinWait.SpinUntil(() => operation.CurrentStep > 0, Programs.BusyMachineWait));
            var window = ShowOperations(application, operation);

            Execute(window, "SuspendManagedOperation");
            Assert.True(SpinWait.SpinUntil(() => operation.Status == ManagedOperationStatus.Suspended, Programs.BusyMachineWait));
            // The step reached while suspended is recorded; Resume has worked once the step count
            // grows past it.
            int suspendedAt = operation.CurrentStep;
            Execute(window, "ResumeManagedOperation");
            Assert.True(SpinWait.SpinUntil(() => operation.CurrentStep > suspendedAt, Programs.BusyMachineWait));
            // The operation's own Suspend and Resume work the same way.
            operation.Suspend();
            Assert.True(SpinWait.SpinUntil(() => operation.Status == ManagedOperationStatus.Suspended, Programs.BusyMachineWait));
            suspendedAt = operation.CurrentStep;
            operation.Resume();
            Assert.True(SpinWait.SpinUntil(() => operation.CurrentStep > suspendedAt, Programs.BusyMachineWait));
            // Cancel from the list ends the Ticks loop, and the stored status becomes Cancelled.
            Execute(window, "CancelManagedOperation");
            Assert.True(Finishes(operation));
            Assert.Equal(ManagedOperationStatus.Cancelled, Storage(application, operation).Status);
        }

        /// <summary>A Suspend from the operations list stored while the operation's own save writes (between its statements) is kept, not overwritten by the status the save read.</summary>
        [Fact]
        public void SuspendStoredDuringTheOperationsOwnSaveIsKept() {
            var application = Setup("mo-suspend-in-save");
            var operation = new ManagedOperation(application) { Name = "Saving", ZoneType = ManagedOperationZoneTypes.Local, CheckInterval = 0, Interval = 0 };
            var window = ShowOperations(application);
            // The list is switched to the local zone so it shows the record held in LocalData.
            var zone = (SingleChoiceAction)Action(window, "ManagedOperationZone");
            zone.DoExecute(zone.Items.Single(i => ManagedOperationZoneTypes.Local.Equals(i.Data)));
            ((ListView)window.View).SetSelectedObjects(new[] { window.View.ObjectSpace.GetObjectByKey<ManagedOperationStorage>(operation.OperationStorageId) });
            // The operation's first log save writes its new log record, then its own record: the list's Suspend is stored in between.
            int suspended = 0;
            // The handler reacts only to the first row added to a table whose name contains
            // LogStorage; Interlocked.Exchange lets exactly one Suspend through, even when rows
            // are added from several threads.
            DataRowChangeEventHandler suspend = (sender, e) => {
                if (e.Action == DataRowAction.Add && e.Row.Table.TableName.Contains(nameof(LogStorage)) && Interlocked.Exchange(ref suspended, 1) == 0) Execute(window, "SuspendManagedOperation");
            };
            var tables = ManagedOperation.LocalData.Tables;
            // Tables added to LocalData later also get the handler, so the log table is covered
            // whenever it appears.
            CollectionChangeEventHandler added = (sender, e) => ((DataTable)e.Element).RowChanged += suspend;
            foreach (DataTable table in tables) table.RowChanged += suspend;
            tables.CollectionChanged += added;
            operation.Start(Ticks);

            // Had the operation's save written back the status it read earlier, Suspended would
            // never be seen and this wait would fail.
            Assert.True(SpinWait.SpinUntil(() => operation.Status == ManagedOperationStatus.Suspended, Programs.BusyMachineWait));
            // Resume and then Cancel, so the Ticks loop ends and the operation finishes.
            Execute(window, "ResumeManagedOperation");
            Execute(window, "CancelManagedOperation");
            Assert.True(Finishes(operation));
            // LocalData is reached through the type and outlives this test, so both handlers are
            // detached.
            tables.CollectionChanged -= added;
            foreach (DataTable table in tables) table.RowChanged -= suspend;
        }

        /// <summary>With managed delete on, Delete of a list hands the selected objects to a background operation.</summary>
        [Fact]
        public void ManagedDeleteRemovesTheSelectedObjectsInTheBackground() {
            var application = Setup("mo-delete");
            ((IModelManagedDeleteOptionsNode)application.Model.Options).ManagedDelete.UseManagedDeleteInApp = true;
            var objectSpace = application.CreateObjectSpace();
            // Two committed records serve as the objects to delete.
            objectSpace.CreateObject<ManagedOperationStorage>();
            objectSpace.CreateObject<ManagedOperationStorage>();
            objectSpace.CommitChanges();
            var window = application.CreateWindow(TemplateContext.View, null, true);
            var listView = application.CreateListView(application.CreateObjectSpace(), typeof(ManagedOperationStorage), true);
            window.SetView(listView);
            listView.SetSelectedObjects(listView.CollectionSource.List);

            Execute(window, "Delete");
            // The list empties at once, and a view captioned Delete is shown, while the store is
            // emptied in the background.
            Assert.Empty(listView.CollectionSource.List);
            Assert.Equal("Delete", Shown(application).Caption);
            Assert.True(SpinWait.SpinUntil(() => application.CreateObjectSpace().GetObjects<ManagedOperationStorage>().Count == 0, Programs.BusyMachineWait));
        }

        /// <summary>TimeExpired marks operations that stopped reporting; Zone switches the list to the local operations.</summary>
        [Fact]
        public void OperationsListMarksStalledOperationsAndSwitchesToTheLocalZone() {
            var application = Setup("mo-expired");
            var objectSpace = application.CreateObjectSpace();
            var stalled = objectSpace.CreateObject<ManagedOperationStorage>();
            stalled.Status = ManagedOperationStatus.Running;
            // A Running status with a last update five minutes old makes the record look stalled.
            stalled.UpdateTime = DateTime.Now.AddMinutes(-5);
            objectSpace.CommitChanges();
            // The local operation is finished first, so the zone switch has a completed record to
            // show.
            var local = new ManagedOperation(application) { Name = "Local", ZoneType = ManagedOperationZoneTypes.Local, CheckInterval = 0 };
            local.Start(o => o.NextStep("in memory"));
            Assert.True(Finishes(local));

            var window = ShowOperations(application);
            Execute(window, "TimeExpiredAction");
            objectSpace.ReloadObject(stalled);
            Assert.Equal(ManagedOperationStatus.TimeExpired, stalled.Status);
            // The message reports a count of one: the stalled record, not the finished local
            // operation.
            Assert.Equal("Количество остановленных операций: 1", ((MessageObject)Shown(application).CurrentObject).Text);

            // The list is read through a delegate so that each call sees the records current after
            // the zone switch.
            Func<ManagedOperationStorage[]> listed = () => ((ListView)window.View).CollectionSource.List.Cast<ManagedOperationStorage>().ToArray();
            Assert.DoesNotContain(listed(), m => m.NameProcess == "Local");
            var zone = (SingleChoiceAction)Action(window, "ManagedOperationZone");
            zone.DoExecute(zone.Items.Single(i => ManagedOperationZoneTypes.Local.Equals(i.Data)));
            Assert.Equal(ManagedOperationStatus.Completed, listed().Single(m => m.NameProcess == "Local").Status);
        }

        /// <summary>An operation's detail view shows its log in a popup, and stops auto-refresh once the operation is over.</summary>
        [Fact]
        public void OperationDetailViewShowsTheLogAndStopsAutoRefreshWhenFinished() {
            var application = Setup("mo-log");
            var operation = new ManagedOperation(application) { Name = "Logged", CheckInterval = 0 };
            operation.Start(o => o.TraceWarning("look here"));
            Assert.True(Finishes(operation));

            var window = application.CreateWindow(TemplateContext.View, null, true);
            var objectSpace = application.CreateObjectSpace();
            var storage = objectSpace.GetObjectByKey<ManagedOperationStorage>(operation.OperationStorageId);
            window.SetView(application.CreateDetailView(objectSpace, storage));
            Assert.Equal(ManagedOperationStatus.CompletedWithWarnings, storage.Status);
            // A finished operation's detail view has auto-refresh switched off under the stop
            // controller's key.
            Assert.False(window.GetController<AutoRefreshViewController>().AutoRefreshActive[StopAutoRefreshViewController.Key]);

            Execute(window, "ShowLogAction");
            // The single trace item holds the warning with its type, and counts warnings as text.
            var item = ((LogStorage)Shown(application).CurrentObject).OperationTraceItems.Single();
            Assert.Contains("MessageType=Warning,Message=look here", item.Log);
            Assert.Equal(TraceMessageTypes.Warning, item.MessageType);
            Assert.Equal("Warnings: 1", item.ExceptionsCount);
        }

        /// <summary>In detail views' nested lists a local sub-operation opens from the in-memory store, and a log's trace item opens in a popup.</summary>
        [Fact]
        public void NestedListsOpenSubOperationsAndTraceItems() {
            var application = Setup("mo-nested");
            var operation = new ManagedOperation(application) { Name = "Parent", ZoneType = ManagedOperationZoneTypes.Local, CheckInterval = 0 };
            operation.CreateSubProcess("Child", o => o.NextStep("child step"), 1);
            operation.Start();
            Assert.True(Finishes(operation));
            // The local records are read through their own in-memory object space over LocalData.
            var localSpace = ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData);
            var root = localSpace.GetObjectByKey<ManagedOperationStorage>(operation.OperationStorageId);

            OpenFirstOfNestedList(application, localSpace, root, "ChildProcess");
            Assert.Equal("Child", ((ManagedOperationStorage)Shown(application).CurrentObject).NameProcess);
            // The sub-operation opens in another object space than the one passed in.
            Assert.NotSame(localSpace, Shown(application).ObjectSpace);

            OpenFirstOfNestedList(application, localSpace, root.LogStorage, "OperationTraceItems");
            Assert.Contains("Message=Child", ((OperationTraceItem)Shown(application).CurrentObject).Log);
            // The trace item opens in a popup window.
            Assert.Equal(TemplateContext.PopupWindow, application.ShowViewStrategy.Windows.Last().Context);
        }

        static void OpenFirstOfNestedList(XafApplication application, IObjectSpace objectSpace, object obj, string member) {
            var detailView = application.CreateDetailView(objectSpace, obj);
            // Controls must be created before the nested list editors have their ListView and
            // Frame.
            detailView.CreateControls();
            var nested = detailView.GetItems<ListPropertyEditor>().Single(e => e.PropertyName == member);
            nested.ListView.SetSelectedObjects(nested.ListView.CollectionSource.List);
            // With every row selected, ProcessCurrentObject opens the list's current object.
            nested.Frame.GetController<ListViewProcessCurrentObjectController>().ProcessCurrentObjectAction.DoExecute();
        }

        /// <summary>The progress dialog follows a running operation; its Cancel button stops it.</summary>
        [Fact]
        public void ProgressDialogCancelStopsTheOperation() {
            var application = Setup("mo-dialog");
            var operation = new ManagedOperation(application) { Name = "Long", CheckInterval = 0 };
            operation.Start(Ticks);
            var dialog = ShowProgressDialog(application, operation);
            Assert.Equal("Long", dialog.Frame.View.Caption);
            // While the operation runs, only Cancel is enabled.
            Assert.False(dialog.AcceptAction.Enabled);
            Assert.True(dialog.CancelAction.Enabled);

            dialog.CancelAction.DoExecute();
            Assert.True(Finishes(operation));
            Assert.Equal(ManagedOperationStatus.Cancelled, Storage(application, operation).Status);
        }

        /// <summary>A progress dialog opened while the operation's Finalized handlers run, which reach it no more, counts the operation ended.</summary>
        [Fact]
        public void ProgressDialogOpenedWhileTheOperationFinalizesCountsItEnded() {
            var application = Setup("mo-finalizing");
            var operation = new ManagedOperation(application) { Name = "Short", CheckInterval = 0 };
            using (var finalizing = new ManualResetEventSlim())
            using (var opened = new ManualResetEventSlim()) {
                // The Finalized handler signals and then blocks until the dialog is open or the
                // wait elapses, so the dialog is created while finalization is still in progress.
                operation.Finalized += (sender, e) => { finalizing.Set(); opened.Wait(Programs.BusyMachineWait); };
                operation.Start(o => { });
                Assert.True(finalizing.Wait(Programs.BusyMachineWait));
                var dialog = ShowProgressDialog(application, operation);
                opened.Set();
                Assert.True(Finishes(operation));
                // Although the Finalized handlers no longer reach it, the dialog still counts the
                // operation as finalized.
                Assert.True(dialog.IsOperationFinalized);
            }
        }

        /// <summary>A failing step completes the operation with errors; a second operation with a running one's id is refused.</summary>
        [Fact]
        public void FailingAndDuplicateOperations() {
            var application = Setup("mo-errors");
            var failing = new ManagedOperation(application) { Name = "Failing", CheckInterval = 0 };
            // The exception does not escape the operation; it is recorded as an error and the
            // status becomes CompletedWithErrors.
            failing.Start(o => { throw new ApplicationException("disk full"); });
            Assert.True(Finishes(failing));
            var storage = Storage(application, failing);
            Assert.Equal(ManagedOperationStatus.CompletedWithErrors, storage.Status);
            // The only trace item carries the error's type and message.
            Assert.Contains("MessageType=Error,Message=disk full", storage.LogStorage.OperationTraceItems.Single().Log);

            var running = new ManagedOperation(application) { Name = "Unique", CheckInterval = 0 };
            running.Start(Ticks);
            Assert.True(SpinWait.SpinUntil(() => running.CurrentStep > 0, Programs.BusyMachineWait));
            // The duplicate reuses the running operation's Id, so its Start throws, naming the
            // operation.
            var duplicate = new ManagedOperation(application, running.Id) { Name = "Unique" };
            var error = Assert.Throws<DuplicateManagedOperationIdException>(() => duplicate.Start(true));
            Assert.Equal("Operation 'Unique' is already running", error.Message);
            // Cancelled so the Ticks loop stops and the running operation finishes.
            running.Cancel();
            Assert.True(Finishes(running));
        }
    }
}
