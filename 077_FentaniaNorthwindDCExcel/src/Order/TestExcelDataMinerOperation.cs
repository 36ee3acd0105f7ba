/*
 * Turns the report parameters into the report's data source. It reuses the object space's
 * TestExcelDataSource or makes one, builds criteria from the parameters, and fills DataObjects
 * with order rows. It then stamps the data source with the report id and the parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Xpo;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Order
{
    /// <summary>
    /// Orders of the parameters' period (an unset date is no bound) and of the chosen customers,
    /// employees and shippers (an empty list is no filter), as OrderExcel1 rows.
    /// </summary>
    public class TestExcelDataMinerOperation : DataMinerOperationBase
    {
        public override BaseReportDataSource GetDataOfReport(Object reportParameters)
        {
            var param = reportParameters as ITestExcelParameter;
            // Parameters of another type, or ones that belong to no XPObjectSpace, give no data
            // source at all.
            if (param == null)
                return null;
            var objectSpace = XPObjectSpace.FindObjectSpaceByObject(param) as XPObjectSpace;
            if (objectSpace == null)
                return null;
            // "1=1" matches any record, so the first TestExcelDataSource found is refilled; only
            // when there is none is one created in the object space's session.
            var ds = objectSpace.FindObject<TestExcelDataSource>(CriteriaOperator.Parse("1=1")) ?? new TestExcelDataSource(objectSpace.Session);
            var operators = new List<CriteriaOperator>();
            if (param.DateBegin != DateTime.MinValue)
                operators.Add(new BinaryOperator("DocDate", param.DateBegin, BinaryOperatorType.GreaterOrEqual));
            if (param.DateEnd != DateTime.MinValue)
                operators.Add(new BinaryOperator("DocDate", param.DateEnd, BinaryOperatorType.LessOrEqual));
            // Each list filters the order's reference by the selected objects themselves, for
            // example Customer in the two customers picked.
            if (param.Customers.Count > 0)
                operators.Add(new InOperator("Customer", param.Customers.ToList()));
            if (param.Employees.Count > 0)
                operators.Add(new InOperator("Employee", param.Employees.ToList()));
            if (param.Shippers.Count > 0)
                operators.Add(new InOperator("ShipVia", param.Shippers.ToList()));
            // The conditions are ANDed; when none was added the combined criteria is null, so
            // every order is read. An order without an employee or customer gets an empty name.
            ds.DataObjects = objectSpace.GetObjects<Documents.Order>(CriteriaOperator.And(operators)).Select(o => new OrderExcel1
            {
                Number = o.Number,
                DocDate = o.DocDate,
                EmployeeName = o.Employee == null ? string.Empty : o.Employee.Name,
                CustomerName = o.Customer == null ? string.Empty : o.Customer.Name
            }).ToList();
            ds.ReportId = param.ReportId;
            ds.Parameter = param;
            return ds;
        }
    }
}
