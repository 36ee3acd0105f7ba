/*
 * Domain component for a dated rate from a Source currency to a Target currency. Both currencies
 * and the date must be filled in before the record passes validation. Rows are deleted outright
 * rather than marked as deleted.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Model;
using DevExpress.Xpo;
using Fentania.BC.DC;
using DevExpress.Persistent.Base;

namespace Fentania.BC.CD
{
    [DomainComponent, XafDisplayName("Currency Conversion"), ImageName("BO_CD_CurrencyConversion")]
    [NavigationItem]
    [DeferredDeletion(false)]
    public interface CurrencyConversion: FentaniaObject, HistoryInfo
    {
        [RuleRequiredField]
        Currency Source { get; set; }
        [RuleRequiredField]
        Currency Target { get; set; }
        /// <summary>
        /// RateDate must be unique among conversions, but that check runs only when validation is
        /// invoked in the CurrencyConversionDateContext context. The G format shows both date and
        /// time.
        /// </summary>
        [RuleRequiredField, RuleUniqueValue("UniqueDateForCurrencyConversion", "CurrencyConversionDateContext"), ModelDefault("DisplayFormat", "G")]
        DateTime RateDate { get; set; }
        /// <summary>
        /// Value is shown with two decimals, but the edit mask accepts four, so a rate typed as
        /// 1.2345 is displayed as 1.23.
        /// </summary>
        [ModelDefault("DisplayFormat", "###########0.00"), ModelDefault("EditMask", "###########0.0000")]
        decimal Value { get; set; }
    }
}
