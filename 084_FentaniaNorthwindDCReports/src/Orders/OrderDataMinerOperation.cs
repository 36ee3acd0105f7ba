/*
 * Builds the data source for the order-list report from an IOrderParameters object.
 * GetDataOfReport first finds the XPO object space that owns the parameters. It then reuses or
 * creates one OrderDs, empties it and loads the orders matching the criteria from GetCriteria.
 * Each order is flattened into an OrderSource with its detail rows before the parameters are
 * attached. GetCriteria joins the optional date bounds and the list filters into a single AND
 * condition.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using Fentania.Northwind.DC.Reports.Product;
using System.Collections;
using Fentania.Reports;
using DevExpress.ExpressApp.Updating;
using Fentania.Northwind.DC.Reports.Orders;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data.Filtering;
using Fentania.Northwind.DC.Documents;
using Fentania.Northwind.DC.Classifiers;

namespace Fentania.Northwind.DC.Reports.Orders
{
    public class OrderDataMinerOperation : DataMinerOperationBase
    {
        public override BaseReportDataSource GetDataOfReport(object reportParameters)
        {
            var paramObject = reportParameters as IOrderParameters;
            // Any other parameter type yields no data source at all rather than an exception.
            if (paramObject == null) return null;

			IObjectSpace objSpace = XPObjectSpace.FindObjectSpaceByObject(paramObject);
            // The session needed to create OrderDs exists only on an XPObjectSpace, so other
            // object-space kinds also return null.
            if (objSpace == null || !(objSpace is XPObjectSpace))
                return null;
            // The always-true criterion "1=1" matches any existing OrderDs, so one instance is
            // reused across runs; a new one is created in the same session only when none exists.
            var dS = objSpace.FindObject<OrderDs>(CriteriaOperator.Parse("1=1")) ?? new OrderDs((objSpace as XPObjectSpace).Session);
            // Clearing first stops rows from an earlier run from piling up in the reused data
            // source.
            dS.DataObjects.Clear();
            var criteria = GetCriteria(paramObject);
            var orders = objSpace.GetObjects<Order>(criteria);
            foreach(var order in orders)
            {
                // References are reduced to display text, and a missing customer, employee or
                // shipper becomes an empty string. The employee is shown by first name only.
                var orderSource = new OrderSource
                {
                    Number = order.Number,
                    Customer = order.Customer == null ? string.Empty : order.Customer.Name,
                    Employee = order.Employee == null ? string.Empty : order.Employee.FirstName,
                    DateCreated = order.Created,
                    DateDoc = order.DocDate,
                    ShipAddress = order.ShipAddress,
                    ShipCity = order.ShipCity,
                    ShipCountry = order.ShipCountry,
                    ShipName = order.ShipName,
                    ShipPostalCode = order.ShipPostalCode,
                    ShipRegion = order.ShipRegion,
                    Freight = order.Freight,
                    RequiredDate = order.RequiredDate,
                    ShipVia = order.ShipVia ==  null ? string.Empty : order.ShipVia.Name,
                    ShippedDate = order.ShippedDate,
                    
                };
                // An order with a null or empty detail collection still produces a row, just
                // without details.
                if (order.OrderDetails != null && order.OrderDetails.Count > 0)
                {
                    foreach(var detail in order.OrderDetails)
                    {
                        var orderDetail = new OrderSourceDetail
                        {
                            DetailsState = detail.DetailsState.ToString(),
                            Discount = detail.Discount,
                            Note = detail.Note,
                            Product = detail.Product == null ? string.Empty : detail.Product.Name,
                            Quantity = detail.Quantity,
                            UnitPrice = detail.UnitPrice
                        };
                        orderSource.OrderDetails.Add(orderDetail);
                    }
                }
                dS.DataObjects.Add(orderSource);
            }
            // The parameters are attached so the report can show the filter values that produced
            // the rows.
            dS.Parameters = paramObject;
            return dS;
        }

        private CriteriaOperator  GetCriteria(IOrderParameters parameters)
        {
            var operators = new List<CriteriaOperator>();
            // Each date bound is added only when set. With DateBegin set and DateEnd left at
            // MinValue, the only date condition is DocDate >= DateBegin.
            if (parameters.DateBegin != DateTime.MinValue)
            {
                operators.Add(new BinaryOperator("DocDate", parameters.DateBegin, BinaryOperatorType.GreaterOrEqual));
            }
            if (parameters.DateEnd != DateTime.MinValue)
            {
                operators.Add(new BinaryOperator("DocDate", parameters.DateEnd, BinaryOperatorType.LessOrEqual));
            }
            AddInOperator(operators, parameters.Customers.ToList(), "Customer");
            AddInOperator(operators, parameters.Employees.ToList(), "Employee");
            AddInOperator(operators, parameters.Shippers.ToList(), "ShipVia");

            // With no conditions collected, the AND carries no filter, so GetObjects returns every
            // order.
            return CriteriaOperator.And(operators);
        }

        /// <summary>
        /// Adds an IN condition on the named property only for a non-null, non-empty list;
        /// otherwise the property stays unfiltered.
        /// </summary>
        public void AddInOperator(List<CriteriaOperator> operators, IList bindingList, string propertyName)
        {
            if (bindingList != null && bindingList.Count > 0)
            {
                operators.Add(new InOperator(propertyName, bindingList));
            }
        }
    }
}
