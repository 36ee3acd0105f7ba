/*
 * A main-window controller whose actions each build a ManagedOperation, start it synchronously and
 * then hand it to SyncManagedOperationHelper, which fills the action's ShowViewParameters. The
 * designer part creates twelve actions in Local/Global pairs and wires each pair to one of six
 * shared handlers. Every handler chooses the Local zone only when the sender's Id equals the Id of
 * that pair's Local action, and Global otherwise. In each handler the operation is fully
 * configured, including any subprocesses, before Start, and the helper is called only after Start.
 */
using DevExpress.ExpressApp.Actions;
using Fentania.ManagedOperations;
using Fentania.Northwind.Operations;
using System;

namespace Fentania.Northwind.Controllers
{
    /// <summary>
    /// Примеры использования синхронного вызова операций
    /// </summary>
    public partial class SyncManagedOperationsWindowController : DevExpress.ExpressApp.WindowController
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the actions inside the components
        /// container that RegisterActions then registers with the controller.
        /// </summary>
        public SyncManagedOperationsWindowController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        private void SyncSub_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // SyncGlobSub and SyncLocalSub both run this handler; for example, SyncGlobSub has the
            // Id "SyncGlobSub", which is not "SyncLocalSub", so the zone becomes Global.
            var managedOperation = new ManagedOperation(Application)
            {
                ZoneType = ((ActionBase)sender).Id == SyncLocalSub.Id
                         ? ManagedOperationZoneTypes.Local
                         : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс с подпроцессами"
            };
            // Each of the five subprocesses builds a fresh Operation1 and runs its Stage1 with the
            // subprocess passed in as item, so no Operation1 state is shared between them.
            managedOperation.CreateSubProcess("Подпроцесс 1", (ManagedOperations.IManagedOperation item) =>
            {
                new Operation1(Application).Stage1(item);
            });
            managedOperation.CreateSubProcess("Подпроцесс 2", item =>
            {
                new Operation1(Application).Stage1(item);
            });
            managedOperation.CreateSubProcess("Подпроцесс 3", item =>
            {
                new Operation1(Application).Stage1(item);
            });
            managedOperation.CreateSubProcess("Подпроцесс 4", item =>
            {
                new Operation1(Application).Stage1(item);
            });
            managedOperation.CreateSubProcess("Подпроцесс 5", item =>
            {
                new Operation1(Application).Stage1(item);
            });
            // The subprocesses must be registered by this point, because they are all created
            // before Start is called.
            managedOperation.Start();

            // The subprocess variant of the helper is used here to fill the view parameters,
            // whereas the other handlers use the marquee, progress or default variants.
            SyncManagedOperationHelper.CreateHelper(managedOperation)
                .InitShowViewParametersSubprocess(e.ShowViewParameters, true);
        }

        private void SyncMarquee_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // The single Operation1 instance supplies both ProcessCode, through its Stage1, and
            // TotalStep, through its Count, so the step total and the running code come from the
            // same object.
            var operation = new Operation1(Application);
            // This is the only handler that sets Split, Interval and Count, here to true, 5000 and
            // 500.
            var managedOperation = new ManagedOperation(Application)
            {
                ZoneType = ((ActionBase)sender).Id == SyncLocalMarquee.Id
                         ? ManagedOperationZoneTypes.Local
                         : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс Marquee",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count,
                Split = true,
                Interval = 5000,
                Count = 500
            };
            managedOperation.Start();
            SyncManagedOperationHelper.CreateHelper(managedOperation).InitShowViewParametersMarquee(
                e.ShowViewParameters, true);
        }

        private void SyncProgress_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operation1(Application);
            // This handler is configured like the marquee one but without the Split, Interval and
            // Count settings, and it fills the view parameters through the progress variant.
            var managedOperation = new ManagedOperation(Application)
            {
                ZoneType = ((ActionBase)sender).Id == SyncLocalProgress.Id
                         ? ManagedOperationZoneTypes.Local
                         : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс Progress",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count,
            };
            managedOperation.Start();
            SyncManagedOperationHelper.CreateHelper(managedOperation).InitShowViewParametersProgress(e.ShowViewParameters, false);
        }

        private void SyncDefault_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operation1(Application);
            // This handler differs from the progress one only in its name and in calling the
            // default InitShowViewParameters.
            var managedOperation = new ManagedOperation(Application)
            {
                ZoneType = ((ActionBase)sender).Id == SyncLocalDefault.Id
                         ? ManagedOperationZoneTypes.Local
                         : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count,
            };
            managedOperation.Start();
            SyncManagedOperationHelper.CreateHelper(managedOperation).InitShowViewParameters(e.ShowViewParameters, false);
        }

        private void SyncGlobalEmpty_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Both SyncGlobalEmpty and SyncLocalEmpty are wired to this handler. TotalStep is left
            // unset, and each run of ProcessCode constructs a new EmptyOperation.
            var managedOperation = new ManagedOperation(Application)
            {
                ZoneType = ((ActionBase)sender).Id == SyncLocalEmpty.Id
                         ? ManagedOperationZoneTypes.Local
                         : ManagedOperationZoneTypes.Global,
                Name = "Пустой процесс",
                ProcessCode = item =>
                {
                    new EmptyOperation(Application).Stage1(item);
                }
            };
            managedOperation.Start();
            SyncManagedOperationHelper.CreateHelper(managedOperation)
                .InitShowViewParameters(e.ShowViewParameters, false);
        }

        private void SyncLocalSubWithExceptions_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Both exception actions route here. This is the only handler that sets
            // TracingStrategy, which it sets to OwnLevel.
            var managedOperation = new ManagedOperation(Application)
            {
                ZoneType = ((ActionBase)sender).Id == SyncLocalSubWithExceptions.Id
                         ? ManagedOperationZoneTypes.Local
                         : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс с подпроцессами с исключениями",
                TracingStrategy = TracingStrategy.OwnLevel
            };
            // The OperationWithException instances are built without Application, unlike
            // Operation1 and EmptyOperation.
            managedOperation.CreateSubProcess("Подпроцесс 1", (ManagedOperations.IManagedOperation item) =>
                {
                    new OperationWithException().Stage1(item);
                });
            managedOperation.CreateSubProcess("Подпроцесс 2", item =>
            {
                new OperationWithException().Stage1(item);
            });
            managedOperation.Start();

            SyncManagedOperationHelper.CreateHelper(managedOperation)
                .InitShowViewParameters(e.ShowViewParameters, false);
        }
    }
}
