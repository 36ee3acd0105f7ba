/*
 * Defines the list counterpart of the order total operation, which sums freight and line amounts
 * over every order in the context list. Each service resets Total to zero and walks the orders in
 * turn. For each order it adds the freight, appends a "# number, Required Date date" entry to
 * OrderList and adds the line amounts, with or without the per-line discount. Both services read
 * the context objects directly and open no object space. OrderList is created once per operation
 * instance and is never cleared, so executing the same instance again appends duplicate entries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Persistent.Base;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.BusinessOperations
{
    [DefaultOperationService(typeof(CalcWithoutDiscountList))]
    [BusinessOperationCategory("Заказы")]
    [DisplayName("Стоимость заказов (списковая)")]
    [Description("Расчет общей стоимости заказов.")]
    [ExecutionWay(ExecutionWays.InteractiveAndAutonomous & ~ExecutionWays.WithUI)]
    [ImageName("Action_Calculator")]
    [BusinessOperationCategory]
    public class CalcOrderTotalList : BusinessOperationBase
    {
        /// <summary>
        /// OrderList is created here, and its setter is private, so services can Add to it without
        /// a null check and always see the same list instance.
        /// </summary>
        public CalcOrderTotalList()
        {
            OrderList = new List<string>();
        }

        [ContextProperty]
        public List<Order> Orders { get; set; }

        [DisplayName("Заказы")]
        [Index(0)]
        public List<string> OrderList { get; private set; }

        [DisplayName("Общая стоимость заказов")]
        [Index(1)]
        public decimal Total { get; internal set; }
    }

    [BusinessOperation(typeof(CalcOrderTotalList))]
    [DisplayName("Без учета скидки")]
    [Description("Производится расчет общей стоимости списка заказов без учета скидок по позициям.")]
    public class CalcWithoutDiscountList : OperationServiceBase
    {
        public override void Execute(IBusinessOperation businessOperation)
        {
            var operation = (CalcOrderTotalList)businessOperation;

            // Total is reset so that a repeated run starts from zero, while OrderList keeps its
            // earlier entries.
            operation.Total = 0;
            // A null Orders throws here. An empty list leaves Total at 0 and OrderList unchanged.
            foreach (var order in operation.Orders)
            {
                operation.Total = operation.Total + order.Freight;
                // ToShortDateString formats the required date in the current culture's short date
                // pattern.
                operation.OrderList.Add(string.Format("# {0}, Required Date {1}",
                    order.Number, order.RequiredDate.ToShortDateString()));
                foreach (var od in order.OrderDetails)
                {
                    operation.Total = operation.Total + od.Quantity * od.UnitPrice;
                }
            }
        }
    }

    [BusinessOperation(typeof(CalcOrderTotalList))]
    [DisplayName("С учетом скидки")]
    [Description("Производится расчет общей стоимости списка заказов с учетом скидок по позициям.")]
    public class CalcWithDiscountList : OperationServiceBase
    {
        public override void Execute(IBusinessOperation businessOperation)
        {
            var operation = (CalcOrderTotalList)businessOperation;

            operation.Total = 0;
            decimal lineSum;
            foreach (var order in operation.Orders)
            {
                operation.Total = operation.Total + order.Freight;
                operation.OrderList.Add(string.Format("# {0}, Required Date {1}",
                    order.Number, order.RequiredDate.ToShortDateString()));
                foreach (var od in order.OrderDetails)
                {
                    lineSum = od.Quantity * od.UnitPrice;
                    // Example: quantity 4 at 25 gives lineSum 100, and a discount of 0.05 adds 95
                    // to Total.
                    operation.Total += lineSum - (decimal)((float)lineSum * od.Discount);
                }
            }
        }
    }
}
