/*
 * Builds the data source for the order list report: the first existing OrderXafDs in the
 * parameters' object space, or a new one, set to a lazy query of orders whose document date lies
 * in the parameter range.
 */
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Xpo;
using Fentania.Reports;
using DevExpress.Xpo;
using Fentania.Northwind.DC.Documents;

namespace Fentania.Northwind.DC.Reports.OrderXaf 
{
    public class OrderXafDataMinerOperation : DataMinerOperationBase
    {
        /// <summary>
        /// Returns null when the argument is not IOrderXafParameters. Both range bounds are
        /// inclusive, and the query runs only when DataObjects is enumerated.
        /// </summary>
        public override BaseReportDataSource GetDataOfReport(object reportParameters)
        {
            var parameters = reportParameters as IOrderXafParameters;
            if (parameters == null)
                return null;

            var os = XPObjectSpace.FindObjectSpaceByObject(parameters);

            var dataSource  = os.FindObject<OrderXafDs>(CriteriaOperator.Parse("1=1"))
                    ?? os.CreateObject<OrderXafDs>();

            dataSource.DataObjects = ((XPObjectSpace)os).Session.Query<Order>()
                .Where(o => o.DocDate >= parameters.DateBegin && o.DocDate <= parameters.DateEnd);
            dataSource.Parameters = parameters;

            return dataSource;
        }
    }
}
