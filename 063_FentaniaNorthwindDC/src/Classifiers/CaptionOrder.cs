/*
 * Domain component whose only member is a read-only list of Specification objects.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using System.Collections.Generic;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    public interface CaptionOrder
    {
        IList<Specification> Specifications { get; }
    }
}
