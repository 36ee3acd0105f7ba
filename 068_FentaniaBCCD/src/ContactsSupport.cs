/*
 * Shared part that gives an owner an aggregated Contacts list, linked back through each
 * ContactInfo's ContactsOwner property.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using System.Collections.Generic;

namespace Fentania.BC.CD
{
    [DomainComponent]
    [DeferredDeletion(false)]
    public interface ContactsSupport
    {
        [DevExpress.ExpressApp.DC.Aggregated]
        [BackReferenceProperty("ContactsOwner")]
        IList<ContactInfo> Contacts { get; }
    }
}
