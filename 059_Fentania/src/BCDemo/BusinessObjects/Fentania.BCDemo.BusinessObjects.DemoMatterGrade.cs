/*
 * Binds an empty domain logic class to DemoMatterGrade; it adds no behaviour at all.
 */
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;

using Fentania.DC;

namespace Fentania.BCDemo.BusinessObjects
{
    [DomainLogic( typeof( DemoMatterGrade ) )]
    public class DemoMatterGrade_Logic
    {
    }
}
