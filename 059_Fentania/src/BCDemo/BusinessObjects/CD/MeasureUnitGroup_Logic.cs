/*
 * Binds an empty domain logic class to MeasureUnitGroup; it adds no behaviour.
 */
using DevExpress.ExpressApp.DC;
using Fentania.DC;


namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainLogic( typeof( MeasureUnitGroup ) )]
    public class MeasureUnitGroup_Logic
    {
    }
}
