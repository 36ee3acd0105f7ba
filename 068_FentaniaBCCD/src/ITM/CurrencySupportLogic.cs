/*
 * Domain logic for objects that carry a Currency, converting an amount in that currency through
 * CurrencyConversionUtility. Both methods pass the instance's currency as the source, so a null
 * currency is read as the national currency, and both can return -1 when no rate is found.
 */
using System;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Xpo;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Base;
using DevExpress.Data.Filtering;
using Fentania.DC;

namespace Fentania.BC.CD.ITM {
    [DomainLogic(typeof(CurrencySupport))]
    public class CurrencySupportLogic : DomainLogicBase<CurrencySupport> {
        public CurrencySupportLogic(CurrencySupport instance) : base(instance) { }

        /// <summary>
        /// Passing null as the target makes the utility substitute the national currency.
        /// </summary>
        public decimal GetValueInNatinalCurrency(decimal currentValue, DateTime? conversionDate = null) {
            return CurrencyConversionUtility.Convert(Instance.Currency, currentValue, null, conversionDate);
        }

        public decimal GetValueInCurrency(decimal currentValue, Currency targetCurrency, DateTime? conversionDate = null) {
            return CurrencyConversionUtility.Convert(Instance.Currency, currentValue, targetCurrency, conversionDate);
        }
    }
}
