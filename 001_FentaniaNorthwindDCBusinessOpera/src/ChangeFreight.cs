/*
 * Raises or lowers by a percentage the freight of every order placed by one chosen customer, as a
 * managed operation that reports progress. The service checks that a customer is set, then loads
 * that customer and the customer's orders into a new object space. It sets the step count and
 * posts two introductory messages. Each order then gets its own indexed step while its freight is
 * scaled by 1 + Percent/100. All changes are saved with a single commit at the end.
 */
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using DevExpress.Utils;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.ManagedOperations;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.BusinessOperations
{
    [DefaultOperationService(typeof(ChangeFreightDefaultImpl))]
    [BusinessOperationCategory("Заказы")]
    [DisplayName("Изменение стоимости фрахта")]
    [Description("Изменение стоимости фрахта на заданную величину в %.")]
    [BusinessOperationCategory]
    public class ChangeFreight : BusinessOperationManagedBase
    {
        [DisplayName("Заказчик")]
        [Index(0)]
        public Customer Customer { internal get; set; }

        [DisplayName("Величина, %")]
        [Index(1)]
        public double Percent { internal get; set; }
    }

    [Description("Выплняет изменение стоимости фрахта на заданную величину в %.")]
    [BusinessOperation(typeof(ChangeFreight))]
    [DisplayName("Реализация по умолчанию")]
    public class ChangeFreightDefaultImpl : OperationServiceBase
    {
        public override void Execute(IBusinessOperation businessOperation)
        {
            var operation = (ChangeFreight)businessOperation;

            operation.Process.Name = "Изменение стоимости фрахта";

            // Guard.ArgumentNotNull rejects a missing customer before any object space is opened.
            Guard.ArgumentNotNull(operation.Customer, "Customer");

            // Percent 10 gives modifier 0.1, and Percent −20 gives −0.2, which turns freight 50
            // into 40.
            var modifier = (decimal)(operation.Percent / 100);
            using (var os = BusinessOperationManager.Instance.Application.CreateObjectSpace())
            {
                var customer = os.GetObject(operation.Customer);
                // The customer is taken from this same object space, so the criterion and the
                // returned orders belong to the space that is later committed.
                var orders = os.GetObjects<Order>(new BinaryOperator("Customer", customer));

                // TotalStep equals the number of orders. The two messages below carry no index,
                // while each order's message carries its zero-based index.
                operation.Process.TotalStep = orders.Count;
                operation.Process.NextStep(
                    string.Format("Обрабатываются заказы заказчика '{0}'...", customer.Name));
                operation.Process.NextStep(
                    string.Format("Количество заказов: {0}", operation.Process.TotalStep));
                int orderIndex = 0;
                foreach (var order in orders)
                {
                    operation.Process.NextStep(
                        string.Format("Обработка заказа # {0}", order.Number), orderIndex);
                    // Example: freight 32.5 with modifier 0.1 becomes 32.5 + 3.25 = 35.75.
                    order.Freight = order.Freight + order.Freight * modifier;
                    orderIndex++;
                }
                // If anything throws before this commit, nothing is saved, because the uncommitted
                // object space is disposed.
                os.CommitChanges();
            }
        }
    }
}
