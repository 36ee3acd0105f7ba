/*
 * XAF calls AfterConstruction once for each newly created OrderDetails, so every new detail starts
 * in the Registrating state.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;
using DevExpress.Persistent.Validation;
using DevExpress.Data.Filtering;
using Fentania.Northwind.DC.Classifiers;

namespace Fentania.Northwind.DC.Documents
{
    [DomainLogic(typeof(OrderDetails))]
    public class IOrderDetailsLogic
    {
        public static void AfterConstruction(OrderDetails instance)
        {
            instance.DetailsState = OrderState.Registrating;
        }
    }
}
