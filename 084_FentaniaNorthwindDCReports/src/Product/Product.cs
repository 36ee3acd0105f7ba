/*
 * Declares the product report and its data source. ProductDs holds the parameters and an in-memory
 * list of ProductSource rows. ProductDataMiner clears that list and fills it.
 */
using System.Collections.Generic;
using System.ComponentModel;

using Fentania.Northwind.DC.Classifiers;
using Fentania.BC.DC;

using DevExpress.Xpo;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Xpo;
using Fentania.Reports;
using DevExpress.Data.Filtering;
using System.Collections;

namespace Fentania.Northwind.DC.Reports.Product
{
    /// <summary>
    /// Binds ProductDs, ProductParameters and ProductDataMiner into one typed report.
    /// </summary>
    [XafDisplayName(@"Продукты")]
    public class ProductReport : TypeFentaniaReport<ProductDs, ProductParameters, ProductDataMiner>
    {
    }

    [VisibleInReports]
    [DeferredDeletion(false)]
    public class ProductDs : BaseReportDataSource
    {
        public ProductDs(Session session)
            : base(session)
        {
        }
        public ProductParameters Parameters { get; set; }
        [MemberDesignTimeVisibility(true), NonPersistent()]
        public IList<ProductSource> DataObjects
        {
            // The first read creates the list holding one empty ProductSource, so it is never
            // empty at that point; callers that want only real rows must clear it first.
            get
            {
                if (_list != null)
                    return _list;
                _list = new BindingList<ProductSource>() { new ProductSource() };
                return _list;
            }
        }
        private BindingList<ProductSource> _list;
    }
}
