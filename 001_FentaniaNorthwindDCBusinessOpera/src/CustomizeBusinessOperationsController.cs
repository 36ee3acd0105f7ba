/*
 * Customizes how selected business operations run and how their results are shown, by hooking into
 * the BOExecViewController of the same frame. OnActivated attaches handlers for single operation
 * types plus one general result handler, and OnDeactivated detaches the same set. Depending on the
 * operation, a handler trims the input list, swaps the context order or the instance, takes over
 * execution with a confirmation or parameter dialog, or builds an info message from the result.
 * The nested runners call Execute or Rollback directly on operations that are not
 * IBusinessOperationManaged and then pass the result to the given callback. It also makes the
 * input-parameter window non-resizable.
 */
#region using

using System;
using System.Text;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Editors;

using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Xpo;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Controllers;
using Fentania.BC.DC;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Utils;
using NorthDC = Fentania.Northwind.DC;
using NorthDocs = Fentania.Northwind.DC.Documents;



#endregion using

namespace Fentania.Northwind.DC.BusinessOperations {
    public class CustomizeBusinessOperationsController : ViewController {
        #region constants

        /// <summary>
        /// Computed once from the operation type; CustomizeResultViewParameters compares each
        /// finished operation's Id with it to pick the CalcOrderTotalList message.
        /// </summary>
        private static readonly string CalcOrderTotalListId = BusinessOperationBase.GetId(typeof(CalcOrderTotalList));
        /// <summary>
        /// Orders whose RequiredDate year is below this value are removed before CalcOrderTotalList
        /// executes, and the warning text shows the same number.
        /// </summary>
        private const int BoundaryYear = 1996;

        #endregion constants

        #region privateFields

        /// <summary>
        /// Kept from activation so OnDeactivated unsubscribes from the same instance; when the
        /// frame has no such controller it stays null and no handler is attached or detached.
        /// </summary>
        private BOExecViewController _boExecViewController;

        #endregion privateFields

        #region CommonNestedClass
        /// <summary>
        /// Execute runner: managed operations take the base managed path and return at once, so
        /// they are not also executed here; any other operation has Execute called directly, then
        /// the callback builds the result view using the runner's Method.
        /// </summary>
        private class CustomBOMethodRunnerExecute : BOMethodRunnerExecute {
            public CustomBOMethodRunnerExecute(XafApplication application)
                : base(application) {
            }
            protected override void RunOperationCore(BusinessOperationAction createResultViewParameters, IBusinessOperation businessOperation, ShowViewParameters showViewParameters) {
                if (businessOperation is IBusinessOperationManaged) {
                    base.RunAsManagedOperation(createResultViewParameters, businessOperation, showViewParameters);
                    return;
                }
                businessOperation.Execute();
                createResultViewParameters(Method, businessOperation, showViewParameters);
            }
        }

        /// <summary>
        /// Rollback counterpart of the runner above, with the same managed check, calling Rollback
        /// instead of Execute.
        /// </summary>
        private class CustomBOMethodRunnerRollback : BOMethodRunnerRollback {
            public CustomBOMethodRunnerRollback(XafApplication application)
                : base(application) {
            }
            protected override void RunOperationCore(BusinessOperationAction createResultViewParameters, IBusinessOperation businessOperation, ShowViewParameters showViewParameters) {
                if (businessOperation is IBusinessOperationManaged) {
                    base.RunAsManagedOperation(createResultViewParameters, businessOperation, showViewParameters);
                    return;
                }
                businessOperation.Rollback();
                createResultViewParameters(Method, businessOperation, showViewParameters);
            }
        }
        #endregion CommonNestedClass

        #region CustomExecuteAndCustomizeResultViewParameters
        protected override void OnActivated() {
            base.OnActivated();

            // GetController gives null when the frame lacks this controller, which is why every
            // subscription below sits behind the null check.
            _boExecViewController = Frame.GetController<BOExecViewController>();
            if (_boExecViewController != null) {
                _boExecViewController.BOEvents[typeof(CalcOrderTotalList)].BusinessOperationExecuting += CalcOrderTotalListExecuting;
                _boExecViewController.BOEvents[typeof(ReversibleOperation)].BusinessOperationCustomExecute += ReversibleOperationCustomExecute;
                _boExecViewController.BOEvents[typeof(ChangeFreightContext)].BusinessOperationCustomExecute += ChangeFreightContextCustomExecute;
                _boExecViewController.BOEvents[typeof(ChangeFreightContext)].CreateCustomBusinessOperationInstance += CreateCustomChangeFreightContextInstance;
                _boExecViewController.BOEvents[typeof(CalcOrderTotal)].ContextPropertyInitializing += CalcOrderTotalContextPropertyInitializing;
                _boExecViewController.BOEvents[typeof(CalcOrderTotal)].CustomizeResultViewParameters += CalcOrderTotalCustomizeResultViewParameters;
                _boExecViewController.BOEvents[typeof(CalcOrderTotal)].BusinessOperationCustomExecute += CalcOrderTotalCustomExecute;
                // Unlike the lines above, this handler is not tied to a type; it receives every
                // operation's result and dispatches by Id or type itself.
                _boExecViewController.BOEvents.CustomizeResultViewParameters += CustomizeResultViewParameters;
            }
            //Избавимся от сизинг-бокса окна ввода параметров бизнес-операции
            if (View is DetailView && View.Id.StartsWith("BODPO_InputParameters")) {
                // Only a Window has a Template to adjust, and the Template is checked before use,
                // so nested frames and template-less windows are left alone.
                if (this.Frame is Window) {
                    Window wnd = this.Frame as Window;
                    if (wnd.Template != null) wnd.Template.IsSizeable = false;
                }
            }
        }

        protected override void OnDeactivated() {
            if (_boExecViewController != null) {
                // These removals must mirror the subscriptions in OnActivated one for one; a
                // handler missing here would stay attached to the BOExecViewController after this
                // controller is deactivated.
                _boExecViewController.BOEvents[typeof(CalcOrderTotalList)].BusinessOperationExecuting -= CalcOrderTotalListExecuting;
                _boExecViewController.BOEvents[typeof(ReversibleOperation)].BusinessOperationCustomExecute -= ReversibleOperationCustomExecute;
                _boExecViewController.BOEvents[typeof(ChangeFreightContext)].BusinessOperationCustomExecute -= ChangeFreightContextCustomExecute;
                _boExecViewController.BOEvents[typeof(ChangeFreightContext)].CreateCustomBusinessOperationInstance -= CreateCustomChangeFreightContextInstance;
                _boExecViewController.BOEvents[typeof(CalcOrderTotal)].ContextPropertyInitializing -= CalcOrderTotalContextPropertyInitializing;
                _boExecViewController.BOEvents[typeof(CalcOrderTotal)].CustomizeResultViewParameters -= CalcOrderTotalCustomizeResultViewParameters;
                _boExecViewController.BOEvents[typeof(CalcOrderTotal)].BusinessOperationCustomExecute -= CalcOrderTotalCustomExecute;
                _boExecViewController.BOEvents.CustomizeResultViewParameters -= CustomizeResultViewParameters;
            }

            base.OnDeactivated();
        }
        
        #region CalcOrderTotalList
        
        /// <summary>
        /// Runs before execution and edits the operation's Orders list in place. Example with
        /// BoundaryYear 1996: an order required in 1995 is removed, one required in 1997 stays and
        /// is processed. If nothing remains, a warning is queued on ShowViewParameters and e.Cancel
        /// stops the execution.
        /// </summary>
        private void CalcOrderTotalListExecuting(object sender, BusinessOperationExecutingEventArgs e) {
            var businessOperation = (CalcOrderTotalList)e.BusinessOperation;
            businessOperation.Orders.RemoveAll(order => order.RequiredDate.Year < BoundaryYear);
            if (businessOperation.Orders.Count == 0) {
                // BoundaryYear is the format argument that fills the {0} placeholder in the
                // message text.
                MessageObject.CreateMessageWarning(
                        e.ShowViewParameters,
                        Application,
                        "Внимание",
                        "Стоимость заказов, требуемых до {0}г. вычислять почему-то запрещено."+ Environment.NewLine +
                            "После удаления таких заказов из списка выбранных там ничего не осталось." + Environment.NewLine +
                            "Выберите другие заказы.", BoundaryYear
                        );
                e.Cancel = true;
            }
            return;
        }

        /// <summary>
        /// Builds the message from Total, a blank line, then each OrderList entry on its own line;
        /// an empty OrderList leaves only the total and heading.
        /// </summary>
        private void CalcOrderTotalListCustomizeResultViewParameters(CustomizeResultViewParametersEventArgs e) {
            CalcOrderTotalList cOTL = (CalcOrderTotalList)e.BusinessOperation;
            StringBuilder contentBuilder = new StringBuilder();
            contentBuilder.AppendLine(string.Format("Общая стоимость заказов составляет {0}", cOTL.Total));
            contentBuilder.AppendLine();
            contentBuilder.AppendLine("Обработанные заказы:");
            foreach (string o in cOTL.OrderList) {
                contentBuilder.AppendLine(o);
            }

            MessageObject.CreateMessageInfo(e.ShowViewParameters, Application, "Результат", contentBuilder.ToString());
        }

        void CustomizeResultViewParameters(object sender, CustomizeResultViewParametersEventArgs e) {
            // Results of Rollback and any method other than Execute keep their default view
            // parameters.
            if (e.Method != BusinessOperationMethod.Execute) {
                return;
            }
            // CalcOrderTotalList is matched by Id and ChangeFreightContext by type; any other
            // operation falls through unchanged.
            if (e.BusinessOperation.Id == CalcOrderTotalListId) {
                CalcOrderTotalListCustomizeResultViewParameters(e);
            }
            else if (e.BusinessOperation is ChangeFreightContext) {
                ChangeFreightContextCustomizeResultViewParameters(e);
            }
        }
        #endregion CalcOrderTotalList
        #region CalcOrderTotal

        private void CreateCustomChangeFreightContextInstance(object sender, CreateCustomBusinessOperationInstanceEventArgs e) {
            // The instance is supplied here through the event rather than created by the
            // BOExecViewController.
            e.BusinessOperationInstance = new ChangeFreightContext();
        }

        /// <summary>
        /// If the current order's Number equals the literal, one order with a different Number is
        /// looked up and set as the operation's Order, and the event is marked handled. When the
        /// number differs or no other order is found, Handled stays unset. The cast assumes the
        /// view's current object is an Order.
        /// </summary>
        void CalcOrderTotalContextPropertyInitializing(object sender, ContextPropertyInitializingEventArgs e) {
            var order = (NorthDocs.Order)View.CurrentObject;            
            if (order.Number == "010248") {
                // FindObject returns one matching order or null; the criterion sets no ordering,
                // so which of several matching orders comes back is not fixed here.
                order = View.ObjectSpace.FindObject<NorthDocs.Order>(CriteriaOperator.Parse("Number != '010248'"));
                if (order != null) {
                    ((CalcOrderTotal)e.BusinessOperation).Order = order;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shows the order number, the date as a short date string, and the total.
        /// </summary>
        private void CalcOrderTotalCustomizeResultViewParameters(object sender, CustomizeResultViewParametersEventArgs e) {
            var cOT = (CalcOrderTotal) e.BusinessOperation;
            StringBuilder contentBuilder = new StringBuilder();
            contentBuilder.AppendLine(string.Format("Номер заказа: {0}", cOT.OrderNum));
            contentBuilder.AppendLine(string.Format("Дата заказа: {0}", cOT.OrderDate.ToShortDateString()));
            contentBuilder.AppendLine(string.Format("Общая стоимость заказа: {0}", cOT.Total));

            MessageObject.CreateMessageInfo(e.ShowViewParameters, Application, "Результат", contentBuilder.ToString());
        }
        
        /// <summary>
        /// Any method other than Execute gets the rollback runner. The sender's
        /// CreateResultViewParameters is the callback, so sender must be the BOExecViewController,
        /// and Handled = true keeps the default execution from also running.
        /// </summary>
        private void CalcOrderTotalCustomExecute(object sender, BusinessOperationExecuteEventArgs e) {
            BOMethodRunner runner;
            if (e.Method == BusinessOperationMethod.Execute) {
                runner = new CustomBOMethodRunnerExecute(Application);
            }else {
                runner = new CustomBOMethodRunnerRollback(Application);
            }
            runner.Run(((BOExecViewController)sender).CreateResultViewParameters, e.BusinessOperation, e.ShowViewParameters);
            e.Handled = true;
        }
        #endregion CalcOrderTotal
        #region ChangeFreightContext
        /// <summary>
        /// Each ProcessedOrdersLog line becomes one line of the message; an empty log gives an
        /// empty body.
        /// </summary>
        private void ChangeFreightContextCustomizeResultViewParameters(CustomizeResultViewParametersEventArgs e) {
            var changeFreightContext = (ChangeFreightContext)e.BusinessOperation;
            StringBuilder contentBuilder = new StringBuilder();
            foreach (string logString in changeFreightContext.ProcessedOrdersLog) {
                contentBuilder.AppendLine(logString);
            }

            MessageObject.CreateMessageInfo(e.ShowViewParameters, Application, "Обработанные заказы", contentBuilder.ToString());
        }
         
        /// <summary>
        /// For Execute only, the default flow is replaced by a modal popup: a detail view over an
        /// object holding the operation's input parameters, in a new object space and in edit mode.
        /// The operation runs only when the dialog is accepted, and cancelling leaves it
        /// unexecuted. For other methods the handler returns without setting Handled.
        /// </summary>
        private void ChangeFreightContextCustomExecute(object sender, BusinessOperationExecuteEventArgs e) {
            var changeFreightContext = (ChangeFreightContext)e.BusinessOperation;
            if (e.Method != BusinessOperationMethod.Execute) {
                return;
            }
            var defaultParameters = BODynamicPropertiesObject.CreateWithParametersOf(changeFreightContext, BOParameterType.Input);
            e.ShowViewParameters.CreatedView = defaultParameters.CreateDetailView(Application.CreateObjectSpace(), Application, true);
            var dc = Application.CreateController<DialogController>();

            // The handler captures the operation, e and sender; the result view goes onto
            // args.ShowViewParameters, so it is shown after the dialog closes.
            dc.Accepting += delegate(object s, DialogControllerAcceptingEventArgs args ) {
                changeFreightContext.Execute();
                ((BOExecViewController)sender).CreateResultViewParameters(e.Method, changeFreightContext, args.ShowViewParameters);
            };
            
            // Without this controller the popup would have no accept handling, and the Accepting
            // delegate above would never run.
            e.ShowViewParameters.Controllers.Add(dc);
            e.ShowViewParameters.CreatedView.Caption = string.Format("Кастомный интерфейс ввода параметров бизнес-операции {0}", changeFreightContext.Name);
            e.ShowViewParameters.TargetWindow = TargetWindow.NewModalWindow;
            e.ShowViewParameters.Context = TemplateContext.PopupWindow;
            e.ShowViewParameters.CreateAllControllers = true;
            ((DetailView)e.ShowViewParameters.CreatedView).ViewEditMode = ViewEditMode.Edit;
            e.Handled = true;

        }
        #endregion ChangeFreightContext
        #region ReversibleOperation
        /// <summary>
        /// Asks for confirmation before Execute or Rollback, with the question worded by e.Method.
        /// ConfirmationMessage.Create fills ShowViewParameters with the dialog, and the
        /// DialogController it adds is taken with First, which throws if none was added. The runner
        /// starts only on accept.
        /// </summary>
        private void ReversibleOperationCustomExecute(object sender, BusinessOperationExecuteEventArgs e) {
            var businessOperation = (ReversibleOperation)e.BusinessOperation;
            string message = e.Method == BusinessOperationMethod.Execute 
                ? string.Format("Выполнить бизнес-операцию '{0}'?", businessOperation.Name)
                : string.Format("Откатить бизнес-операцию '{0}'?", businessOperation.Name);
            ConfirmationMessage.Create(e.ShowViewParameters, Application, "Подтвердите", message);
            var dc = e.ShowViewParameters.Controllers.OfType<DialogController>().First();
            var runner = BOMethodRunner.Create(Application, e.Method);
            dc.Accepting += (s, args) => runner.Run(((BOExecViewController)sender).CreateResultViewParameters, businessOperation, args.ShowViewParameters);
            e.Handled = true;

        }
        #endregion
        #endregion CustomExecuteAndCustomizeResultViewParameters
    }
}
