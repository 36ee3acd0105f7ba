/*
 * Non-persistent mix-in that gives an object a Currency and two conversion methods, one to the
 * national currency and one to a chosen currency. Each method takes an optional conversion date
 * that defaults to null.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Xpo;
using Fentania.BC.DC;

namespace Fentania.BC.CD.ITM
{
    [DomainComponent]
    [DeferredDeletion(false)]
    [NonPersistentDc]
    public interface CurrencySupport
    {
        Currency Currency { get; set; }
        decimal GetValueInNatinalCurrency(decimal currentValue, DateTime? conversionDate = null);
        decimal GetValueInCurrency(decimal currentValue, Currency targetCurrency, DateTime? conversionDate = null);
    }
}
