/*
 * Bank classifier with contacts and CorrAccount and Swift strings. Its AddressPost and its
 * BankAccounts are aggregated, so they are owned by the bank and deleted along with it.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD.Relation
{
    [DomainComponent]
    [ImageName("BO_CD_Bank"), XafDisplayName("Bank")]
    [DeferredDeletion(false)]
    public interface Bank : ClassifierItem, ContactsSupport
    {
        [DevExpress.ExpressApp.DC.Aggregated]
        AddressInfo AddressPost { get; set; }
        string CorrAccount { get; set; }
        string Swift { get; set; }
        [DevExpress.ExpressApp.DC.Aggregated]
        IList<BankAccount> BankAccounts { get; }
    }
}
