/*
 * Declares an entity extension, shown in the UI as "Contractor info", that links an entity to one
 * Contractor; with XPO soft deletion off, deletion is immediate.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using Fentania.BC;
using Fentania.BC.CD;
using Fentania.BC.Entities;
using Fentania.BC.Utils;
using Fentania.BCDemo.BusinessObjects.CD;

namespace Fentania.BCDemo.BusinessObjects
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [XafDisplayName("Contractor info")]
    public interface AsContractorExtension : IEntityExtension
    {
        Contractor Contractor { get; set; }
    }
}
