/*
 * Defines a main-window controller whose twelve buttons each start a synchronous managed
 * operation, split into a SyncLocal group and a SyncGlobal group that share handlers in pairs.
 * InitializeComponent creates the actions, registers them in one container and wires each pair to
 * the same handler. Each handler builds a ManagedOperation, picks the Local or Global zone by
 * comparing the sender's Id with a single Local Id, and attaches either process code or
 * sub-processes. It calls Start and then passes the operation to SyncManagedOperationHelper, which
 * fills the event's ShowViewParameters.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using Fentania.ManagedOperations;
using Fentania.Northwind.DC.Operations;

namespace Fentania.Northwind.DC.Controllers
{
    public class SyncManagedOperationsWindowController : WindowController
    {
        /// <summary>
        /// InitializeComponent must run first: it creates the components container and the actions,
        /// so in the reverse order RegisterActions would receive null.
        /// </summary>
        public SyncManagedOperationsWindowController()
        {
            InitializeComponent();
            RegisterActions(components);
        }

        /// <summary>
        /// Only the Id "SyncLocalSub" selects the Local zone; any other action wired here, such as
        /// SyncGlobSub, gets Global, so renaming an Id silently moves the display zone.
        /// </summary>
        void SyncSub_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var mo = new ManagedOperation(Application)
                {
                    ZoneType = ((SimpleAction)sender).Id == "SyncLocalSub" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                    Name = "Синхронный длительный процесс с подпроцессами"
                };

            // Each lambda builds a new Operation1 only when it runs, so the five sub-processes
            // share no operation instance.
            mo.CreateSubProcess("Подпроцесс 1", item => new Operation1(Application).Stage1(item));
            mo.CreateSubProcess("Подпроцесс 2", item => new Operation1(Application).Stage1(item));
            mo.CreateSubProcess("Подпроцесс 3", item => new Operation1(Application).Stage1(item));
            mo.CreateSubProcess("Подпроцесс 4", item => new Operation1(Application).Stage1(item));
            mo.CreateSubProcess("Подпроцесс 5", item => new Operation1(Application).Stage1(item));

            mo.Start();
            SyncManagedOperationHelper.CreateHelper(mo).InitShowViewParametersSubprocess(e.ShowViewParameters, true);
        }

        /// <summary>
        /// Serves both SyncLocalMarquee and SyncGlobMarquee, and only the Local Id yields the Local
        /// zone.
        /// </summary>
        void SyncMarquee_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // One Operation1 instance supplies both the Stage1 delegate and TotalStep, so Count is
            // read from the object the process will run on, at construction time and before Start.
            var operation = new Operation1(Application);
            var mo = new ManagedOperation(Application)
                {
                    ZoneType = ((SimpleAction) sender).Id == "SyncLocalMarquee" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                    Name = "Синхронный длительный процесс Marquee",
                    ProcessCode = operation.Stage1,
                    TotalStep = operation.Count
                };

            mo.Start();
            SyncManagedOperationHelper.CreateHelper(mo).InitShowViewParametersMarquee(e.ShowViewParameters, true);
        }

        /// <summary>
        /// Serves SyncLocalProgress and SyncGlobProgress, with the same setup as the Marquee
        /// handler except for the name, the helper method and its false argument.
        /// </summary>
        void SyncProgress_Execute(object sender, SimpleActionExecuteEventArgs e)
       {
            var operation = new Operation1(Application);
            var mo = new ManagedOperation(Application)
            {
                ZoneType = ((SimpleAction)sender).Id == "SyncLocalProgress" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс Progress",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count
            };

            mo.Start();
            SyncManagedOperationHelper.CreateHelper(mo).InitShowViewParametersProgress(e.ShowViewParameters, false);
        }

        /// <summary>
        /// Serves SyncLocalDefault and SyncGlobDefault and uses the plain InitShowViewParameters
        /// helper.
        /// </summary>
        void SyncDefault_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            var operation = new Operation1(Application);
            var mo = new ManagedOperation(Application)
            {
                ZoneType = ((SimpleAction)sender).Id == "SyncLocalDefault" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                Name = "Синхронный длительный процесс",
                ProcessCode = operation.Stage1,
                TotalStep = operation.Count
            };

            mo.Start();
            SyncManagedOperationHelper.CreateHelper(mo).InitShowViewParameters(e.ShowViewParameters, false);
        }

        /// <summary>
        /// Also handles SyncLocalEmpty; the Id check below gives that action the Local zone despite
        /// the "Global" method name.
        /// </summary>
        void SyncGlobalEmpty_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Unlike the other single-process handlers, this one sets no TotalStep, and it creates
            // its EmptyOperation inside the lambda, only when the process runs.
            var mo = new ManagedOperation(Application)
                {
                    ZoneType = ((SimpleAction)sender).Id == "SyncLocalEmpty" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                    Name = "Пустой процесс",
                    ProcessCode = item => new EmptyOperation(Application).Stage1(item)
                };
            mo.Start();
            SyncManagedOperationHelper.CreateHelper(mo).InitShowViewParameters(e.ShowViewParameters, false);
        }

        /// <summary>
        /// Also serves SyncGlobalSubWithExceptions, which fails the Id check and so runs in the
        /// Global zone.
        /// </summary>
        void SyncLocalSubWithExceptions_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            // Own-level tracing lets both failing sub-processes report their errors instead of the
            // first failure hiding the second.
            var mo = new ManagedOperation(Application)
                {
                    ZoneType = ((SimpleAction) sender).Id == "SyncLocalSubWithExceptions" ? ManagedOperationZoneTypes.Local : ManagedOperationZoneTypes.Global,
                    Name = "Синхронный длительный процесс с подпроцессами с исключениями",
                    TracingStrategy = TracingStrategy.OwnLevel
                };

            // OperationWithException is built without Application, unlike Operation1 and
            // EmptyOperation.
            mo.CreateSubProcess("Подпроцесс 1", item => new OperationWithException().Stage1(item));
            mo.CreateSubProcess("Подпроцесс 2", item => new OperationWithException().Stage1(item));

            mo.Start();
            SyncManagedOperationHelper.CreateHelper(mo).InitShowViewParameters(e.ShowViewParameters, false);
        }

        /// <summary>
        /// Disposing the container also disposes every action that was registered in it through its
        /// constructor, before the base class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Id strings set here are the values the handlers compare against, so changing one
        /// without its handler check moves that action into the other zone.
        /// </summary>
        void InitializeComponent()
        {
            components = new Container();

            SyncLocalMarquee = new SimpleAction(components)
                {
                    Caption = "Marquee",
                    Category = "SyncLocal",
                    Id = "SyncLocalMarquee"
                };

            SyncLocalMarquee.Execute += SyncMarquee_Execute;

            SyncLocalProgress = new SimpleAction(components)
                {
                    Caption = "Progress процесс",
                    Category = "SyncLocal",
                    Id = "SyncLocalProgress"
                };

            SyncLocalProgress.Execute += SyncProgress_Execute;

            SyncLocalDefault = new SimpleAction(components)
                {
                    Caption = "Поумолчанию процесс",
                    Category = "SyncLocal",
                    Id = "SyncLocalDefault",
                    ToolTip = "Форма работает через OperationManager"
                };

            SyncLocalDefault.Execute += SyncDefault_Execute;

            SyncGlobSub = new SimpleAction(components)
                {
                    Caption = "С подпроцессами",
                    Category = "SyncGlobal",
                    Id = "SyncGlobSub"
                };

            SyncGlobSub.Execute += SyncSub_Execute;

            SyncGlobMarquee = new SimpleAction(components)
                {
                    Caption = "Marquee",
                    Category = "SyncGlobal",
                    Id = "SyncGlobMarquee"
                };

            SyncGlobMarquee.Execute += SyncMarquee_Execute;

            SyncGlobProgress = new SimpleAction(components)
                {
                    Caption = "Progress",
                    Category = "SyncGlobal",
                    Id = "SyncGlobProgress"
                };

            SyncGlobProgress.Execute += SyncProgress_Execute;

            SyncGlobDefault = new SimpleAction(components)
                {
                    Caption = "По Умолчанию",
                    Category = "SyncGlobal",
                    Id = "SyncGlobDefault",
                    ToolTip = "Форма работает через OperationManager"
                };

            SyncGlobDefault.Execute += SyncDefault_Execute;

            SyncLocalSub = new SimpleAction(components)
                {
                    Caption = "С подпроцессами",
                    Category = "SyncLocal",
                    Id = "SyncLocalSub"
                };

            SyncLocalSub.Execute += SyncSub_Execute;

            SyncGlobalEmpty = new SimpleAction(components)
                {
                    Caption = "Пустая",
                    Category = "SyncGlobal",
                    Id = "SyncGlobalEmpty",
                    ToolTip = "Форма работает через Guid"
                };

            SyncGlobalEmpty.Execute += SyncGlobalEmpty_Execute;

            SyncLocalEmpty = new SimpleAction(components)
            {
                Caption = "Пустая",
                Category = "SyncLocal",
                Id = "SyncLocalEmpty",
                ToolTip = "Форма работает через Guid"
            };

            SyncLocalEmpty.Execute += SyncGlobalEmpty_Execute;

            SyncLocalSubWithExceptions = new SimpleAction(components)
                {
                    Caption = "С подпроцессами с ошибками",
                    Category = "SyncLocal",
                    Id = "SyncLocalSubWithExceptions"
                };

            SyncLocalSubWithExceptions.Execute += SyncLocalSubWithExceptions_Execute;

            SyncGlobalSubWithExceptions = new SimpleAction(components)
                {
                    Caption = "С подпроцессами с ошибками",
                    Category = "SyncGlobal",
                    Id = "SyncGlobalSubWithExceptions"
                };

            SyncGlobalSubWithExceptions.Execute += SyncLocalSubWithExceptions_Execute;

            TargetWindowType = WindowType.Main;
        }

        /// <summary>
        /// Owns all twelve actions, since each is constructed with this container, and is the
        /// collection passed to RegisterActions.
        /// </summary>
        IContainer components;
        /// <summary>
        /// Each action field is assigned once in InitializeComponent, and the handlers identify the
        /// action from the sender's Id, not from these fields.
        /// </summary>
        SimpleAction SyncLocalMarquee;
        SimpleAction SyncLocalProgress;
        SimpleAction SyncLocalDefault;
        SimpleAction SyncGlobSub;
        SimpleAction SyncGlobMarquee;
        SimpleAction SyncGlobProgress;
        SimpleAction SyncGlobDefault;
        SimpleAction SyncLocalSub;
        SimpleAction SyncGlobalEmpty;
        SimpleAction SyncLocalEmpty;
        SimpleAction SyncLocalSubWithExceptions;
        SimpleAction SyncGlobalSubWithExceptions;
    }
}
