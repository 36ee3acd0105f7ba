/*
 * Each handler serves a pair of actions, one Local and one Global. It sets the operation's zone by
 * comparing the sending action's Id with the Local action's Id, so any other Id gives Global. The
 * handler then configures a ManagedOperation with a name, work and an optional step count or
 * subprocesses, calls Start, and only then passes the operation to SyncManagedOperationHelper. The
 * helper fills the action's ShowViewParameters with one of its view variants: default, marquee,
 * progress or subprocess.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.ManagedOperations;

namespace Fentania.FeatureCenter.ManagedOperations
{
    public partial class SyncManagedOperationsWindowController : ViewController
    {
        /// <summary>
        /// InitializeComponent creates the container and every action in it, so it must run before
        /// RegisterActions reads components; before that call the field is still null.
        /// </summary>
        public SyncManagedOperationsWindowController()
        {
            InitializeComponent();

            RegisterActions(components);
        }

        private void SyncSub_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Only the Id "SyncLocalSub" yields Local; the other action wired here, "SyncGlobSub",
            // falls to Global.
            var item = new ManagedOperation(Application)
            {
                ZoneType = (sender as ActionBase).Id == "SyncLocalSub"
                    ? ManagedOperationZoneTypes.Local
                    : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс с подпроцессами"
            };
            // Each of the five subprocesses builds its own Operation1 and runs Stage1 with the
            // argument the subprocess passes in, so no operation state is shared between them.
            item.CreateSubProcess("Подпроцесс 1", el => { new Operations.Operation1(Application).Stage1(el); });
            item.CreateSubProcess("Подпроцесс 2", el => { new Operations.Operation1(Application).Stage1(el); });
            item.CreateSubProcess("Подпроцесс 3", el => { new Operations.Operation1(Application).Stage1(el); });
            item.CreateSubProcess("Подпроцесс 4", el => { new Operations.Operation1(Application).Stage1(el); });
            item.CreateSubProcess("Подпроцесс 5", el => { new Operations.Operation1(Application).Stage1(el); });
            // All subprocesses are added before Start is called.
            item.Start();
            // This is the only handler that uses the subprocess variant, and the only one that
            // passes true as the second argument; all the others pass false.
            SyncManagedOperationHelper.CreateHelper(item).InitShowViewParametersSubprocess(e.ShowViewParameters, true);
        }

        private void SyncMarquee_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // One instance supplies both the work (Stage1 as a method group) and TotalStep (its
            // Count), so the step total describes the same object that does the work.
            var operation = new Operations.Operation1(Application);

            var item = new ManagedOperation(Application)
            {
                ZoneType = (sender as ActionBase).Id == "SyncLocalMarquee"
                    ? ManagedOperationZoneTypes.Local
                    : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс Marquee",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count
            };
            item.Start();
            // The marquee variant of the helper is used for this process.
            SyncManagedOperationHelper.CreateHelper(item).InitShowViewParametersMarquee(e.ShowViewParameters, false);
        }

        private void SyncProgress_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operations.Operation1(Application);

            var item = new ManagedOperation(Application)
            {
                ZoneType = (sender as ActionBase).Id == "SyncLocalProgress"
                    ? ManagedOperationZoneTypes.Local
                    : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс Progress",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count
            };
            item.Start();
            // The progress variant of the helper is used here, with the same Operation1 setup as
            // the marquee handler.
            SyncManagedOperationHelper.CreateHelper(item).InitShowViewParametersProgress(e.ShowViewParameters, false);
        }

        private void SyncDefault_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operations.Operation1(Application);

            var item = new ManagedOperation(Application)
            {
                ZoneType = (sender as ActionBase).Id == "SyncLocalDefault"
                    ? ManagedOperationZoneTypes.Local
                    : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count
            };
            item.Start();
            // The default variant of the helper is used, the same one the empty and exception
            // handlers use.
            SyncManagedOperationHelper.CreateHelper(item).InitShowViewParameters(e.ShowViewParameters, false);
        }

        /// <summary>
        /// Empty synchronous process
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SyncGlobalEmpty_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // The SyncLocalEmpty and SyncGlobalEmpty actions both route here. No TotalStep is set,
            // and an EmptyOperation is created each time the work runs.
            var item = new ManagedOperation(Application)
            {
                ZoneType = (sender as ActionBase).Id == "SyncLocalEmpty"
                    ? ManagedOperationZoneTypes.Local
                    : ManagedOperationZoneTypes.Global,
                Name = "Пустой процесс",
                ProcessCode = el => { new Operations.EmptyOperation(Application).Stage1(el); }
            };
            item.Start();
            SyncManagedOperationHelper.CreateHelper(item).InitShowViewParameters(e.ShowViewParameters, false);
        }

        /// <summary>
        /// Also serves SyncGlobalSubWithExceptions; the OwnLevel tracing strategy applies in both
        /// scopes.
        /// </summary>
        private void SyncLocalSubWithExceptions_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Id "SyncLocalSubWithExceptions" gives Local, and "SyncGlobalSubWithExceptions" gives
            // Global.
            var item = new ManagedOperation(Application)
            {
                ZoneType = (sender as ActionBase).Id == "SyncLocalSubWithExceptions"
                    ? ManagedOperationZoneTypes.Local
                    : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс с подпроцессами с исключениями",
                TracingStrategy = TracingStrategy.OwnLevel
            };
            // Each subprocess creates an OperationWithException without the Application and runs
            // its Stage1.
            item.CreateSubProcess("Подпроцесс 1", el => { new Operations.OperationWithException().Stage1(el); });
            item.CreateSubProcess("Подпроцесс 2", el => { new Operations.OperationWithException().Stage1(el); });
            item.Start();
            SyncManagedOperationHelper.CreateHelper(item).InitShowViewParameters(e.ShowViewParameters, false);
        }
    }
}
