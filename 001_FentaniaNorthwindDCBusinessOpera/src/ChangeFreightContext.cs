/*
 * Changes the freight of the orders selected in a list view by a percentage and keeps a text log
 * of each change. The operation is registered by the module only once the application's setup
 * completes, not through its type list. The service brings each context order into a new object
 * space and scales its freight by 1 + Percent/100. It reports the old and new values both as an
 * indexed progress step and as an entry in ProcessedOrdersLog. All changes are committed once at
 * the end.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Actions;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.ManagedOperations;
using Fentania.Northwind.DC.Documents;
using DevExpress.Persistent.Base;

namespace Fentania.Northwind.DC.BusinessOperations
{
    [BusinessOperationCategory("Заказы")]
    [DisplayName("Изменение стоимости фрахта")]
    [Description("Изменение стоимости фрахта на заданную величину в %.")]
    [ImageName("BO_Sale")]
    [DefaultOperationService(typeof(ChangeFreightContextDefaultImpl))]
    [ContextViewType(ContextViewType.ListView)]
    [ExecutionWay(ExecutionWays.InteractiveAndAutonomous & ~ExecutionWays.WithUI)]
    [BusinessOperationCategory]
    public class ChangeFreightContext : BusinessOperationManagedBase
    {
        private List<string> _processedOrdersLog;

        /// <summary>
        /// The criterion compares Number as a string, so the excluded value must match the stored
        /// text exactly, including its leading zero.
        /// </summary>
        [ContextProperty(ObjectsCriteria = "[Number] != '010248'",
            ObjectsCriteriaMode = TargetObjectsCriteriaMode.TrueForAll)]
        public ICollection<Order> Orders { get; set; }

        public List<string> ProcessedOrdersLog
        {
            // The log is created on first read and has no setter, so callers can only append to
            // it. Entries from earlier runs of the same instance remain.
            get { return _processedOrdersLog ?? (_processedOrdersLog = new List<string>()); }
        }

        [DisplayName("Величина, %")]
        public double Percent { get; set; }
    }

    [Description("Выплняет изменение стоимости фрахта на заданную величину в %.")]
    [BusinessOperation(typeof(ChangeFreightContext))]
    [DisplayName("Реализация по умолчанию")]
    public class ChangeFreightContextDefaultImpl : OperationServiceBase
    {
        public override void Execute(IBusinessOperation businessOperation)
        {
            var operation = (ChangeFreightContext)businessOperation;

            operation.Process.Name = "Изменение стоимости фрахта";

            var modifier = (decimal)(operation.Percent / 100);
            using (var os = BusinessOperationManager.Instance.Application.CreateObjectSpace())
            {
                // A null Orders collection throws here. An empty one commits no changes.
                operation.Process.TotalStep = operation.Orders.Count;
                int orderIndex = 0;
                foreach (var orderData in operation.Orders)
                {
                    // GetObject copies the selected order into this object space, so the change is
                    // saved by this space's commit.
                    var order = os.GetObject(orderData);
                    decimal oldFreightValue = order.Freight;
                    order.Freight = order.Freight + order.Freight * modifier;
                    // The old value is captured before the update, so with modifier 0.1 a freight
                    // of 10 is reported as previous 10 and new 11.
                    string currentOrderMessage = string.Format("Заказ # {0}. Предыдущая стоимость фрахта {1}, новая {2}",
                        order.Number, oldFreightValue, order.Freight);
                    operation.Process.NextStep(currentOrderMessage, orderIndex);
                    operation.ProcessedOrdersLog.Add(currentOrderMessage);
                    orderIndex++;
                }
                // A single commit covers every order. An exception thrown earlier leaves all of
                // them unsaved.
                os.CommitChanges();
            }
        }
    }
}
