/*
 * Tests the business operations layer: the model of operations, the view controller that offers
 * and runs them, the managed-operation records and the factory for context collections. Each
 * operation class names its service through DefaultOperationService, and each service points back
 * to its operation through BusinessOperation. OrderOperationsModule contributes AddOrder,
 * CountStock and CloseYear, while DoubleFreight and CountStockService are registered through
 * BusinessOperationManager after Setup. The manager and the project are process-wide instances, so
 * each SetUp loads a project for its new application before registering. Runs started through the
 * controller may finish after the call returns, so their results are polled with SpinWait until
 * the stored record reports completion.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Win;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.BC.BusinessOperations.Controllers;
using Fentania.BC.BusinessOperations.Model;
using Fentania.BC.BusinessOperations.TreeList;
using Fentania.BC.Model;
using Fentania.ManagedOperations;
using Fentania.Utils;
using Xunit;

namespace Fentania.Tests {
    /// <summary>
    /// A persistent order whose Number and Freight are kept through GetPropertyValue and
    /// SetPropertyValue.
    /// </summary>
    public class BoOrder : BaseObject {
        public BoOrder(Session session) : base(session) { }
        public string Number {
            get { return GetPropertyValue<string>("Number"); }
            set { SetPropertyValue("Number", value); }
        }
        public decimal Freight {
            get { return GetPropertyValue<decimal>("Freight"); }
            set { SetPropertyValue("Freight", value); }
        }
    }
    /// <summary>
    /// A subtype of BoOrder, used to check whether context operations declared for BoOrder are also
    /// offered for derived types.
    /// </summary>
    public class BoBigOrder : BoOrder {
        public BoBigOrder(Session session) : base(session) { }
    }

    /// <summary>Doubles the freight of the selected orders; offered when every selected order has freight.</summary>
    [DisplayName("Double freight")]
    [DefaultOperationService(typeof(DoubleFreightService))]
    public class DoubleFreight : BusinessOperationBase {
        /// <summary>
        /// With TrueForAll the criteria must hold for every selected order, so a single selected
        /// order with Freight 0 disables the action item.
        /// </summary>
        [ContextProperty(ObjectsCriteria = "[Freight] > 0", ObjectsCriteriaMode = TargetObjectsCriteriaMode.TrueForAll)]
        public List<BoOrder> Orders { get; set; }
    }
    [BusinessOperation(typeof(DoubleFreight))]
    public class DoubleFreightService : OperationServiceBase {
        public override void Execute(IBusinessOperation businessOperation) {
            // Works in its own object space and brings each order into it with GetObject, because
            // the orders held by the operation belong to the calling view's space. Freights of 10
            // and 20 become 20 and 40 on commit.
            using (var objectSpace = BusinessOperationManager.Instance.Application.CreateObjectSpace()) {
                foreach (var order in ((DoubleFreight)businessOperation).Orders) objectSpace.GetObject(order).Freight *= 2;
                objectSpace.CommitChanges();
            }
        }
    }

    /// <summary>Adds an order; its rollback removes it.</summary>
    [DisplayName("Add order")]
    [BusinessOperationCategory("Orders")]
    [DefaultOperationService(typeof(AddOrderService))]
    public class AddOrder : BusinessOperationManagedBase {
        /// <summary>
        /// A read-only parameter: the model reports CanWrite false for it, and Rollback uses the
        /// same "Added" value to find the orders this service created.
        /// </summary>
        public string Number { get { return "Added"; } }
        [DisplayName("Copies")]
        public int Copies { get; set; }
    }
    [BusinessOperation(typeof(AddOrder))]
    public class AddOrderService : OperationServiceBase, IOperationServiceReversible {
        public override void Execute(IBusinessOperation businessOperation) {
            using (var objectSpace = BusinessOperationManager.Instance.Application.CreateObjectSpace()) {
                // Creates Copies orders, each numbered "Added"; with Copies 0 the loop does
                // nothing and an empty commit still runs.
                for (int i = 0; i < ((AddOrder)businessOperation).Copies; i++) objectSpace.CreateObject<BoOrder>().Number = ((AddOrder)businessOperation).Number;
                objectSpace.CommitChanges();
            }
        }
        /// <summary>
        /// Deletes every BoOrder whose Number equals the operation's Number, whichever run created
        /// it. Implementing IOperationServiceReversible supplies this method, and the model test
        /// expects AddOrder to count as reversible.
        /// </summary>
        public void Rollback(IBusinessOperation businessOperation) {
            using (var objectSpace = BusinessOperationManager.Instance.Application.CreateObjectSpace()) {
                objectSpace.Delete(objectSpace.GetObjects<BoOrder>(CriteriaOperator.Parse("Number = ?", ((AddOrder)businessOperation).Number)));
                objectSpace.CommitChanges();
            }
        }
    }

    [DisplayName("Count stock")]
    [BusinessOperationCategory("Stock")]
    [DefaultOperationService(typeof(CountStockService))]
    public class CountStock : BusinessOperationBase { }
    [BusinessOperation(typeof(CountStock))]
    public class CountStockService : OperationServiceBase {
        public override void Execute(IBusinessOperation businessOperation) {
            // Fails on every run, so the error test can see a run recorded as CompletedWithErrors.
            throw new InvalidOperationException("The stock is locked.");
        }
    }

    /// <summary>
    /// CloseYear declares no DefaultOperationService, so its model node has no default
    /// implementation and a direct Execute throws BusinessOperationException.
    /// </summary>
    [DisplayName("Close year")]
    [BusinessOperationCategory("Stock")]
    public class CloseYear : BusinessOperationBase { }

    /// <summary>Declares its operations the way the programs' operation modules do.</summary>
    public class OrderOperationsModule : ModuleBase, IBusinessOperationContainer {
        /// <summary>
        /// Requiring FentaniaBusinessOperationsModule makes the operations module load with this
        /// one; exporting BoOrder lets the store hold orders.
        /// </summary>
        public OrderOperationsModule() {
            RequiredModuleTypes.Add(typeof(FentaniaBusinessOperationsModule));
            AdditionalExportedTypes.Add(typeof(BoOrder));
        }
        /// <summary>
        /// The model test expects these operations in the order AddOrder, CountStock, CloseYear,
        /// with DoubleFreight, which is registered later through the manager, after them.
        /// </summary>
        IEnumerable<Type> IBusinessOperationContainer.BusinessOperationTypes {
            get { return new[] { typeof(AddOrder), typeof(AddOrderService), typeof(CountStock), typeof(CloseYear) }; }
        }
    }

    public class BusinessOperationsTests {
        /// <summary>
        /// Modules are added before Setup; afterward the project is loaded for this application and
        /// the two remaining operations are registered through the manager.
        /// </summary>
        static WinApplication SetUp(string name) {
            var application = new WinApplication();
            application.Modules.Add(new FentaniaBusinessOperationsModule());
            application.Modules.Add(new OrderOperationsModule());
            var file = Path.Combine(Path.GetTempPath(), name + ".xml");
            File.Delete(file);
            application.Setup(name, "Data Source=" + file);
            // The BC project is one per process; each test's application loads its own.
            SafeThreadProjectLoader.Instance.LoadProject(Path.Combine(Path.GetTempPath(), name + ".MainProject.xafml"), application);
            // Registered after setup, through the manager, as the operation modules may do.
            BusinessOperationManager.Instance.RegisterBusinessOperation(typeof(DoubleFreight), new[] { typeof(DoubleFreightService) });
            // CountStock is already offered by the module; registering its service here is what
            // the model test expects to make CountStockService the default.
            BusinessOperationManager.Instance.RegisterBusinessOperation(typeof(CountStock), new[] { typeof(CountStockService) });
            return application;
        }

        /// <summary>
        /// The view of the most recently opened window, where start messages and parameter forms
        /// appear.
        /// </summary>
        static View Shown(XafApplication application) {
            return application.ShowViewStrategy.Windows.Last().View;
        }

        /// <summary>The finished record of the operation run under this name, in the application's store.</summary>
        static ManagedOperationStorage Record(XafApplication application, string name) {
            // Polls fresh object spaces until a record with this NameProcess exists and has the
            // Completed bit set. The error test relies on CompletedWithErrors also passing this
            // bitwise check.
            ManagedOperationStorage record = null;
            Assert.True(SpinWait.SpinUntil(() => {
                record = application.CreateObjectSpace().GetObjects<ManagedOperationStorage>().SingleOrDefault(m => m.NameProcess == name);
                return record != null && (record.Status & ManagedOperationStatus.Completed) != 0;
            }, Programs.BusyMachineWait), name);
            return record;
        }

        /// <summary>
        /// Records of runs started from the operations tree are read from
        /// ManagedOperation.LocalData by OperationStorageId, once the operation is finalized,
        /// rather than from the application's store.
        /// </summary>
        static ManagedOperationStorage LocalRecord(IManagedOperation process) {
            var operation = (ManagedOperation)process;
            Assert.True(SpinWait.SpinUntil(() => operation.IsFinalized, Programs.BusyMachineWait));
            return ObjectSpaceInMemory.CreateNew(ManagedOperation.LocalData).GetObjectByKey<ManagedOperationStorage>(operation.OperationStorageId);
        }

        /// <summary>
        /// Opens a view window that shows a list of objectType, so that its controllers,
        /// BOExecViewController among them, are active for that list.
        /// </summary>
        static Window Show(XafApplication application, Type objectType) {
            var window = application.CreateWindow(TemplateContext.View, null, true);
            window.SetView(application.CreateListView(application.CreateObjectSpace(), objectType, true));
            return window;
        }

        [Fact]
        public void ModelListsTheOperationsAndTheManagerMatchesContextOperationsByType() {
            var application = SetUp("bo-model");
            var manager = BusinessOperationManager.Instance;
            // The manager's model and the project's BusinessOperations node are the same object.
            Assert.Same(manager.Model, ((IModelBusinessOperationsBC)Project.Instance.Model).BusinessOperations);
            Assert.Equal(new[] { typeof(AddOrder), typeof(CountStock), typeof(CloseYear), typeof(DoubleFreight) }, manager.Model.Select(n => n.Type));

            var add = manager.Model[typeof(AddOrder).FullName];
            Assert.Equal("Add order", add.Caption);
            // AddOrder has exactly one implementation, and that one is its default,
            // AddOrderService.
            Assert.Same(add.Implemenations.Single(), add.DefaultImplementation);
            Assert.Equal(typeof(AddOrderService), add.DefaultImplementation.Type);
            Assert.Equal("Orders", add.Categories.Single().Category);
            // Process comes from BusinessOperationManagedBase, next to the class's own Copies and
            // Number. The ids are sorted because their order is not what is being checked.
            Assert.Equal(new[] { "Copies", "Number", "Process" }, add.Parameters.Select(p => p.Id).OrderBy(id => id));
            Assert.Equal("Copies", add.Parameters["Copies"].Caption);
            Assert.False(add.Parameters["Number"].CanWrite);
            Assert.True(BusinessOperationBase.CheckIsReversible(add));
            // A service registered later becomes the default; an operation without one has none.
            Assert.Equal(typeof(CountStockService), manager.Model[typeof(CountStock).FullName].DefaultImplementation.Type);
            Assert.Null(manager.Model[typeof(CloseYear).FullName].DefaultImplementation);

            var context = (IModelBusinessOperationContext)manager.Model[typeof(DoubleFreight).FullName];
            Assert.Equal("Orders", context.ContextProperty.Id);
            Assert.Equal(typeof(BoOrder), context.ContextDataType);
            Assert.Equal("[Freight] > 0", context.ContextObjectsCriteria);
            Assert.Equal(TargetObjectsCriteriaMode.TrueForAll, context.ContextObjectsCriteriaMode);
            // By default a subtype matches, so BoBigOrder is offered DoubleFreight; once
            // ExactObjectType is set, only BoOrder itself matches.
            Assert.Same(context, manager.GetContextBusinessOperationNodes(typeof(BoBigOrder)).Single());
            context.ContextTypeMatchMode = ContextTypeMatchMode.ExactObjectType;
            Assert.Empty(manager.GetContextBusinessOperationNodes(typeof(BoBigOrder)));
            Assert.Same(context, manager.GetContextBusinessOperationNodes(typeof(BoOrder)).Single());

            // Registering a type that is not a business operation fails with ArgumentException.
            var e = Assert.Throws<ArgumentException>(() => manager.RegisterBusinessOperation(typeof(BoOrder), new Type[0]));
            Assert.Equal("Invalid Business Operation type.", e.Message);
        }

        [Fact]
        public void BOExecuteActionRunsTheContextOperationOnTheSelectedOrdersAsAManagedOperation() {
            var application = SetUp("bo-context");
            var objectSpace = application.CreateObjectSpace();
            // Three orders with freight 10, 20 and 0. After the two with freight are doubled, the
            // sorted freights are 0, 20 and 40.
            foreach (var freight in new[] { 10m, 20m, 0m }) objectSpace.CreateObject<BoOrder>().Freight = freight;
            objectSpace.CommitChanges();
            var window = Show(application, typeof(BoOrder));
            var listView = (ListView)window.View;
            var action = (SingleChoiceAction)window.GetController<BOExecViewController>().Actions["BOExecuteAction"];
            // DoubleFreight is the only context operation that matches BoOrder, so the action has
            // a single item.
            var item = action.Items.Single();
            Assert.Equal("Double freight", item.Caption);

            var orders = listView.CollectionSource.List.Cast<BoOrder>().ToList();
            listView.SetSelectedObjects(orders);
            // Selecting all three orders, including the one with freight 0, disables the item;
            // dropping that order from the selection enables it.
            Assert.False(item.Enabled.ResultValue, "an order without freight is selected");
            listView.SetSelectedObjects(orders.Where(o => o.Freight > 0).ToList());
            Assert.True(item.Enabled.ResultValue);

            // Executing shows a start message and runs the operation as a managed operation whose
            // record is named after its caption.
            action.DoExecute(item);
            Assert.Equal("The business operation Double freight was started.", ((MessageObject)Shown(application).CurrentObject).Text);
            Assert.Equal(ManagedOperationStatus.Completed, Record(application, "Double freight").Status);
            Assert.Equal(new[] { 0m, 20m, 40m }, application.CreateObjectSpace().GetObjects<BoOrder>().Select(o => o.Freight).OrderBy(f => f));
        }

        [Fact]
        public void OperationsListShowsTheTreeAndItsExecuteActionRunsAndRollsBackAnOperation() {
            var application = SetUp("bo-tree");
            // The tree groups operations by category: the roots are Orders and Stock, each holds
            // its operations in declaration order, and AddOrder holds Execute and Rollback nodes.
            var window = Show(application, typeof(TreeListBusinessOperations));
            var listView = (ListView)window.View;
            var roots = listView.CollectionSource.List.Cast<TreeListBusinessOperations>().ToList();
            Assert.Equal(new[] { "Orders", "Stock" }, roots.Select(n => n.Name));
            Assert.Equal(new[] { "Count stock", "Close year" }, roots[1].Content.Select(n => n.Name));
            var addOrder = roots[0].Content.Single();
            Assert.Equal("Add order", addOrder.Name);
            Assert.Equal(new[] { "Execute", "Rollback" }, addOrder.Content.Select(n => n.Name));

            var controller = window.GetController<BOExecViewController>();
            IBusinessOperation run = null;
            // Captures the operation instance when it starts, so that its managed Process can be
            // looked up afterward.
            controller.BOEvents[typeof(AddOrder)].BusinessOperationExecuting += (sender, e) => run = e.BusinessOperation;
            var execute = (SimpleAction)controller.Actions["Execute"];
            // Content[0] is the Execute node; with it selected, the Execute action runs AddOrder's
            // Execute.
            listView.SetSelectedObjects(new[] { addOrder.Content[0] });
            execute.DoExecute();
            // The writable parameter is asked for first; accepting the form runs the operation.
            var form = (DetailView)Shown(application);
            Assert.Equal("Parameters of Business Operation Add order", form.Caption);
            ((BODynamicPropertiesObject)form.CurrentObject).DpoProperties["Copies"].Value = 2;
            application.ShowViewStrategy.Windows.Last().GetController<DialogController>().AcceptAction.DoExecute();
            Assert.Equal(ManagedOperationStatus.Completed, LocalRecord(((IBusinessOperationManaged)run).Process).Status);
            Assert.Equal(new[] { "Added", "Added" }, application.CreateObjectSpace().GetObjects<BoOrder>().Select(o => o.Number));

            // Content[1] is the Rollback node, so the same action now runs AddOrder's Rollback,
            // which deletes both added orders.
            listView.SetSelectedObjects(new[] { addOrder.Content[1] });
            execute.DoExecute();
            Assert.Equal(ManagedOperationStatus.Completed, LocalRecord(((IBusinessOperationManaged)run).Process).Status);
            Assert.Empty(application.CreateObjectSpace().GetObjects<BoOrder>());
        }

        [Fact]
        public void FailuresAreRecordedOrReportedAndHandlersMayCancelOrHandleThem() {
            var application = SetUp("bo-errors");
            var controller = Show(application, typeof(BoOrder)).GetController<BOExecViewController>();
            // A failure during a run through the controller is not raised to the caller; the run
            // ends with a record whose status is CompletedWithErrors.
            controller.RunBusinessOperation(typeof(CountStock).FullName, BusinessOperationMethod.Execute, new ShowViewParameters());
            Assert.Equal(ManagedOperationStatus.CompletedWithErrors, Record(application, "Count stock").Status);

            var closeYear = BusinessOperationBase.CreateInstance(typeof(CloseYear).FullName);
            // A direct Execute without a default implementation throws an exception that carries
            // the operation. Once a HandleException handler sets Handled, the same call returns
            // normally.
            var e = Assert.Throws<BusinessOperationException>(() => closeYear.Execute());
            Assert.Equal("Business Operation Close year has no default implementation.", e.Message);
            Assert.Same(closeYear, e.BusinessOperation);
            closeYear.HandleException += (sender, args) => args.Handled = true;
            closeYear.Execute();

            var countStock = BusinessOperationBase.CreateInstance(typeof(CountStock).FullName);
            BusinessOperationMethod? canceled = null;
            // Cancelling in Executing means Execute returns without CountStockService's exception,
            // and RunCanceled reports the Execute method.
            countStock.Executing += (sender, args) => args.Cancel = true;
            countStock.RunCanceled += (sender, args) => canceled = args.Method;
            countStock.Execute();
            Assert.Equal(BusinessOperationMethod.Execute, canceled);
            // With the Executing handler still attached, the test expects Rollback also to return
            // without throwing.
            countStock.Rollback();

            // CountStock has no context property, so the helper refuses it with
            // InvalidOperationException.
            var notContext = Assert.Throws<InvalidOperationException>(() => new ContextBusinessOperationHelper(countStock, BusinessOperationManager.Instance.CollectionCreatorFactory));
            Assert.Equal("Count stock is not a context Business Operation.", notContext.Message);
        }

        [Fact]
        public void ContextListsAreMadeInTheCollectionKindTheOperationDeclares() {
            SetUp("bo-collections");
            var factory = BusinessOperationManager.Instance.CollectionCreatorFactory;
            // The source holds a duplicate 3 and is not sorted, which shows what each collection
            // kind does with order and duplicates.
            var source = new object[] { 3, 1, 3, 2 };
            // An IList<int> request produces an int array that keeps both order and duplicates.
            Assert.Equal(new[] { 3, 1, 3, 2 }, (int[])factory.Make(typeof(IList<int>)).Create(source));
            Assert.Equal(new[] { 3, 1, 3, 2 }, (List<int>)factory.Make(typeof(List<int>)).Create(source));
            // The HashSet drops the second 3, and the test expects first-seen order; the SortedSet
            // gives 1, 2, 3.
            Assert.Equal(new[] { 3, 1, 2 }, (HashSet<int>)factory.Make(typeof(HashSet<int>)).Create(source));
            Assert.Equal(new[] { 1, 2, 3 }, (SortedSet<int>)factory.Make(typeof(SortedSet<int>)).Create(source));
            Assert.Equal(new[] { 3, 1, 3, 2 }, (Queue<int>)factory.Make(typeof(Queue<int>)).Create(source));
            // A Stack enumerates last pushed first, so pushing 3, 1, 3, 2 reads back as 2, 3, 1,
            // 3.
            Assert.Equal(new[] { 2, 3, 1, 3 }, (Stack<int>)factory.Make(typeof(Stack<int>)).Create(source));
            // The LinkedList case is given a List<int> rather than an object array as its source.
            Assert.Equal(new[] { 3, 1, 3, 2 }, (LinkedList<int>)factory.Make(typeof(LinkedList<int>)).Create(new List<int> { 3, 1, 3, 2 }));

            // int is not a generic collection. Collection<int> is generic but not a supported
            // kind, and Dictionary is rejected for having two type parameters, each with its own
            // message.
            Assert.False(factory.IsSupportedGenericCollection(typeof(int)));
            Assert.Equal("Unsupported list type: System.Collections.ObjectModel.Collection`1[System.Int32]",
                Assert.Throws<NotSupportedException>(() => factory.Make(typeof(Collection<int>))).Message);
            Assert.Equal("Only one generic type parameter supported.",
                Assert.Throws<NotSupportedException>(() => factory.Make(typeof(Dictionary<int, int>))).Message);
        }
    }
}
