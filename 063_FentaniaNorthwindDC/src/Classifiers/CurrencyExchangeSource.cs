/*
 * Declares the exchange-rate source classifier, a domain component that adds no members to
 * ClassifierItem.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace Fentania.Northwind.DC.Classifiers
{
    [DomainComponent]
    [DefaultClassOptions]
    [Description("Справочник 'Источник курса валют'")]
    public interface CurrencyExchangeSource : Fentania.BC.DC.ClassifierItem {
    }
}
