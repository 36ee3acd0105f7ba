/*
 * Defines an "order total" business operation for a single order and two services that compute it.
 * The operation exposes the context order's number and date, and receives the result in Total,
 * which only code in this assembly can set. CalcWithoutDiscount is the default service. It
 * re-fetches the order in a fresh object space and adds each line's quantity times unit price to
 * the freight. CalcWithDiscount reads the context order directly and subtracts each line's
 * discount share.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Base;
using Fentania.BC.BusinessOperations;
using Fentania.BC.BusinessOperations.Attributes;
using Fentania.Northwind.DC.Classifiers;
using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.BusinessOperations
{
    [BusinessOperationCategory("Заказы")]
    [ImageName("Action_Calculator")]
    [DisplayName("Стоимость заказа (одиночная)")]
    [Description("Расчет общей стоимости текущего заказа.")]
    [DefaultOperationService(typeof(CalcWithoutDiscount))]
    public class CalcOrderTotal : BusinessOperationBase
    {
        /// <summary>
        /// OrderNum and OrderDate read through this property, so they throw NullReferenceException
        /// while Order is null.
        /// </summary>
        [ContextProperty]
        public Order Order { get; set; }

        [DisplayName("Номер заказа")]
        public string OrderNum
        {
            get { return Order.Number; }
        }

        [DisplayName("Дата заказа")]
        public DateTime OrderDate
        {
            get { return Order.DocDate; }
        }

        [DisplayName("Общая стоимость заказа")]
        public decimal Total { get; internal set; }
    }

    [Description("Производится расчет общей стоимости текущего заказа без учета скидок по позициям.")]
    [BusinessOperation(typeof(CalcOrderTotal))]
    [DisplayName("Без учета скидки")]
    public class CalcWithoutDiscount : OperationServiceBase
    {
        public override void Execute(IBusinessOperation businessOperation)
        {
            var operation = (CalcOrderTotal)businessOperation;
            // The object space is only read from and is never committed, so disposing it at the
            // end of the using block leaves the stored order unchanged.
            using (var os = BusinessOperationManager.Instance.Application.CreateObjectSpace())
            {
                var order = os.GetObject(operation.Order);
                // Total is overwritten with the freight rather than added to, so running the
                // operation again does not pile onto an earlier result.
                operation.Total = order.Freight;
                foreach (var od in order.OrderDetails)
                {
                    operation.Total = operation.Total + od.Quantity * od.UnitPrice;
                }
            }
        }
    }

    [DisplayName("С учетом скидки")]
    [Description("Производится расчет общей стоимости текущего заказа с учетом скидок по позициям.")]
    [BusinessOperation(typeof(CalcOrderTotal))]
    public class CalcWithDiscount : OperationServiceBase
    {
        public override void Execute(IBusinessOperation businessOperation)
        {
            var operation = (CalcOrderTotal)businessOperation;

            // Unlike the service without discount, this one works on the context order itself and
            // opens no separate object space.
            operation.Total = operation.Order.Freight;
            foreach (var od in operation.Order.OrderDetails)
            {
                operation.Total = operation.Total + CalcOrderLineSum(od);
            }
        }

        private decimal CalcOrderLineSum(OrderDetails orderLine)
        {
            decimal lineSum = orderLine.Quantity * orderLine.UnitPrice;
            // Discount acts as a fraction of the line: quantity 2 at price 50 gives lineSum 100,
            // and a discount of 0.15 yields 100 − 15 = 85. The product is computed in float and
            // converted back to decimal.
            return lineSum - (decimal)((float)lineSum * orderLine.Discount);
        }
    }
}
