/*
 * Changes freight by a percentage for one customer's orders, reading the customer and the
 * percentage from a stored IChangeFreightParams object, so parameter sets can be kept and reused.
 * The module registers that interface as an entity. The service loads the parameter object into a
 * new object space and checks its customer. It then scales the freight of each of the customer's
 * orders by 1 + Percent/100 and reports a message per order. It commits and finally reports that
 * the changes were saved.
 */
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Utils;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.ManagedOperations;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.BusinessOperations
{
    [DefaultOperationService(typeof(ChangeFreightWithPersistentParamsDefaultImpl))]
    [BusinessOperationCategory("Заказы")]
    [Description("Изменение стоимости фрахта на заданную величину в %.")]
    [DisplayName("Изменение стоимости фрахта (поддерживает наборы параметров)")]
    public class ChangeFreightWithPersistentParams : BusinessOperationManagedBase
    {
        /// <summary>
        /// Customer and Percent are read from this object at execution time, not when the operation
        /// is set up.
        /// </summary>
        public IChangeFreightParams Params { get; set; }
    }

    [DisplayName("Реализация по умолчанию")]
    [Description("Выплняет изменение стоимости фрахта на заданную величину в %.")]
    [BusinessOperation(typeof(ChangeFreightWithPersistentParams))]
    public class ChangeFreightWithPersistentParamsDefaultImpl : OperationServiceBase
    {
        public override void Execute(IBusinessOperation businessOperation)
        {
            var operation = (ChangeFreightWithPersistentParams)businessOperation;
            using (var os = BusinessOperationManager.Instance.Application.CreateObjectSpace())
            {
                // The parameter object is re-fetched in this object space so that its Customer
                // reference and the orders found through it belong to the space that is committed.
                var parameters = os.GetObject(operation.Params);
                Guard.ArgumentNotNull(parameters.Customer, "Customer");
                // Example: Percent 5 gives modifier 0.05, so freight 20 becomes 21.
                var modifier = (decimal)(parameters.Percent / 100);

                var customer = os.GetObject(parameters.Customer);
                var orders = os.GetObjects<Order>(new BinaryOperator("Customer", customer));

                // No TotalStep is set, and the messages carry no step index.
                operation.Process.NextStep(
                    string.Format("Обрабатываются заказы заказчика '{0}'...", customer.Name));
                foreach (var order in orders)
                {
                    operation.Process.NextStep(
                        string.Format("Выполняется обработка заказа №{0}", order.Number));
                    order.Freight = order.Freight + order.Freight * modifier;
                }
                os.CommitChanges();
                // The message is posted only after CommitChanges returns, so it is not shown if
                // the save throws.
                operation.Process.NextStep("Изменения сохранены.");
            }
        }
    }
}
