/*
 * Builds the report rows for the order list. It finds the object space holding the parameters,
 * queries Order objects with the parameters' criteria, and copies each order into a new
 * OrderSource created in that space, including its detail lines. When the parameters belong to no
 * object space, the result is an empty list.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Xpo;
using Fentania.Northwind.Documents;
using Fentania.Northwind.Reports.DataSourceObjects;
using Fentania.Northwind.Reports.Parameters;


namespace Fentania.Northwind.Reports.Services
{
    internal class OrderService
    {
        public static List<OrderSource> GetDataOfReport(OrderParameters parameters)
        {
            var orders = new List<OrderSource>();
            var os = XPObjectSpace.FindObjectSpaceByObject(parameters);
            if (os == null) return orders;
            // GetCriteria also reloads the parameters object as a side effect before the query
            // runs.
            var ords = os.GetObjects<Order>(parameters.GetCriteria());
            foreach (var order in ords)
            {
                var os1 = os.CreateObject<OrderSource>();
                // Referenced objects are reduced to names, and a missing reference gives
                // String.Empty. The employee contributes only the first name.
                os1.Customer = order.Customer == null ? String.Empty : order.Customer.Name;
                os1.Employee = order.Employee == null ? String.Empty : order.Employee.FirstName;
                os1.DateCreated = order.Created;
                os1.DateDoc = order.DocDate;
                os1.ShipAddress = order.ShipAddress;
                os1.ShipCity = order.ShipCity;
                os1.ShipCountry = order.ShipCountry;
                os1.ShipName = order.ShipName;
                os1.ShipPostalCode = order.ShipPostalCode;
                os1.ShipRegion = order.ShipRegion;
                os1.Freight = order.Freight;
                os1.RequiredDate = order.RequiredDate;
                os1.ShipVia = order.ShipVia == null ? String.Empty : order.ShipVia.Name;
                os1.ShippedDate = order.ShippedDate;
                os1.SetDetails(order);
                orders.Add(os1);
            }
            return orders;
        }
    }
}
