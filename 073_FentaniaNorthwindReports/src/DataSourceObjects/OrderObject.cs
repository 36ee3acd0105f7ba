/*
 * Supplies the order-list report with its parameters and data. Every stored OrderParameters object
 * is offered as a selectable parameter set, and the chosen one is kept in a private field through
 * ParametersObject. InitializeDataSourceCollectionCore passes that choice to OrderService and
 * wraps the resulting OrderSource rows in a fresh BindingList. Source and DataSourceCollection
 * expose a separate list that this class creates once and never fills.
 */
using DevExpress.Persistent.Base;
using DevExpress.Xpo;
using System.ComponentModel;
using Fentania.Reports.Xpo;
using Fentania.Northwind.Documents;
using Fentania.Northwind.Reports.Parameters;
using Fentania.Northwind.Reports.Services;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.Northwind.Reports.DataSourceObjects
{
    [VisibleInReports]
    [System.ComponentModel.DisplayName("Список заказов")]
    public class OrderObject : TypedReportObject
    {
        private OrderParameters _orderParameters;
        private readonly BindingList<OrderSource> _ds = new BindingList<OrderSource>();

        public OrderObject(Session session)
            : base(session)
        {
        }

        public override IBindingList ParametersObjectList
        {
            get { return ParametersList; }
        }

        public override object ParametersObject
        {
            get { return _orderParameters; }
            // The as-cast stores null for any object that is not an OrderParameters.
            set { _orderParameters = value as OrderParameters; }
        }

        [System.ComponentModel.DisplayName("Параметры список")]
        public XPCollection<OrderParameters> ParametersList
        {
            // Builds a new collection over all OrderParameters in the session on every read.
            get { return new XPCollection<OrderParameters>(Session); }
        }

        [VisibleInDetailView(false), VisibleInLookupListView(false), VisibleInListView(false), System.ComponentModel.DisplayName("Источник")]
        public BindingList<OrderSource> Source
        {
            get { return _ds; }
        }

        public override IBindingList DataSourceCollection
        {
            get { return Source; }
        }

        protected override IBindingList InitializeDataSourceCollectionCore(object parametersObject)
        {
            // With no parameters object, the method returns null instead of an empty list.
            if (parametersObject == null)
            {
                return null;
            }
            // Queries with the value stored by the ParametersObject setter rather than the
            // argument, which here only gates the null check above.
            var source = OrderService.GetDataOfReport(_orderParameters);
            return new BindingList<OrderSource>(source);
        }
    }
}
