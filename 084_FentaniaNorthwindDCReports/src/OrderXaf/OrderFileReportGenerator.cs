/*
 * Writes the order report as plain text: a header with the period, then one line per order, with
 * number, customer, employee, shipper and line total, comma- and tab-separated. After that, a
 * separate log file records the time and the current user. Both streams come from the base
 * generator's GetStream.
 */
using System;
using System.IO;
using System.Linq;
using Fentania.Northwind.DC.Documents;
using Fentania.Reports.File;

namespace Fentania.Northwind.DC.Reports.OrderXaf
{
    [DevExpress.ExpressApp.DC.XafDisplayName(@"Файловый отчет")]
    public class OrderFileReportGenerator : FentaniaFileReportGenerator<OrderXafDs, IOrderXafParameters>
    {
        protected override void GenerateCore()
        {
            var fileStream = GetStream("OrderFileReport.txt");
            var writer = new StreamWriter(fileStream, System.Text.Encoding.UTF8);

            // Both dates are formatted as day.month.year.
            writer.WriteLine("= Список заказов за период с {0:dd.MM.yyyy} по {1:dd.MM.yyyy} =", Parameters.DateBegin, Parameters.DateEnd);
            writer.WriteLine();

            decimal totalAmount;
            foreach(var order in DataSource.DataObjects )
            {
                // Total is quantity times price summed over the detail lines, e.g. 3×10 + 1×5.5 =
                // 35.5; an order with no lines totals 0.
                totalAmount = order.OrderDetails.Sum(line => line.Quantity*line.UnitPrice);
                writer.Write("#{0}", order.Number);
                // A missing customer, employee or shipper is written as a dash.
                writer.Write(",\t'{0}'", order.Customer != null ? order.Customer.Name : "-");
                writer.Write(",\t'{0}'", order.Employee != null ? order.Employee.Name : "-");
                writer.Write(",\t'{0}'", order.ShipVia != null ? order.ShipVia.Name : "-");
                writer.WriteLine(",\t'{0}'", totalAmount);                
            }

            // Flush pushes the buffered text into the stream, because the writer is not disposed
            // here.
            writer.Flush();

            // пишем лог

            var logStream = GetStream("Log.txt");
            var logWriter = new StreamWriter(logStream, System.Text.Encoding.UTF8);
            // Log time uses the general date/time format and the current user name from the
            // security system.
            logWriter.WriteLine("Report generated at {0:G} by {1}.", DateTime.Now, DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            logWriter.Flush();
        }
    }
}
