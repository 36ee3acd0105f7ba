/*
 * Non-persistent document line that refers to a Product and takes its other members from the
 * inherited LineObject and QtCPriceSumSupport interfaces.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent, NonPersistentDc]
    [ImageName("BO_CD_TradeDocumentLine")]
    [DeferredDeletion(false)]
    public interface TradeDocumentLine : LineObject, QtCPriceSumSupport
    {
        Product Product { get; set; }
    }
}
