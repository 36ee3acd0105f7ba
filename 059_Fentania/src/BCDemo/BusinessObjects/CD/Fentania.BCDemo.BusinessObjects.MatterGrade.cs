/*
 * Binds an empty domain logic class to MatterGrade; it adds no behaviour.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;

using Fentania.DC;

namespace Fentania.BCDemo.BusinessObjects.CD
{
    [DomainLogic( typeof( MatterGrade ) )]
    public class MatterGrade_Logic
    {
    }
}
