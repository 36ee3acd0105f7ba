/*
 * Product classifier with unit-of-measure support, a GroupProduct whose Products list mirrors
 * Group, and an IsService flag.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Validation;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [XafDisplayName("Product")]
    [ImageName("BO_CD_Product")]
    [DeferredDeletion(false)]
    public partial interface Product : ClassifierItem, UOMObject
    {
        GroupProduct Group { get; set; }
        bool IsService { get; set; }
    }
}
