/*
 * Plain row of order data: number, document date, and employee and customer names, with no logic.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.Reports;

namespace Fentania.Northwind.DC.Excel.Order
{
    public class OrderExcel1
    {
        public String Number { get; set; }
        public DateTime DocDate { get; set; }
        public String EmployeeName { get; set; }
        public String CustomerName { get; set; }
    }
}
