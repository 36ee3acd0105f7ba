/*
 * Binds an empty domain logic class to GoodsGroup; it adds no behaviour.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using Fentania.DC;


namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainLogic( typeof( GoodsGroup ) )]
    public class GoodsGroup_Logic
    {
    }
}
