/*
 * Converts money amounts between currencies. A null currency on either side is replaced by the
 * national currency from the root settings. The rate is the latest CurrencyConversion record, in
 * either direction, dated before the conversion date. Rates are kept in a process-wide MemoryCache
 * keyed by the two currencies and the date. The result is -1 when no rate can be found.
 */
using System;
using System.Linq;
using System.Runtime.Caching;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Data.Filtering;
using Fentania.BC.Settings;
using DevExpress.ExpressApp;
using DevExpress.Xpo;

namespace Fentania.BC.CD
{
    public static class CurrencyConversionUtility
    {
        /// <summary>
        /// Shared by every caller in the process and added to with no expiration set, so an entry
        /// stays until the cache itself removes it.
        /// </summary>
        private static readonly MemoryCache CurrencyCache = new MemoryCache("CurrencyCache");

        /// <summary>
        /// Returns sourceCount times the source-to-target rate; a null date means the current date
        /// and time.
        /// </summary>
        public static decimal Convert(Currency sourceCurrency, decimal sourceCount, Currency targetCurrency, DateTime? conversionDate = null)
        {
            if (conversionDate == null)
            {
                conversionDate = DateTime.Now;
            }
            if (sourceCurrency == null)
            {
                sourceCurrency = ((FentaniaCommonDataSettingsExtender)SettingsAccessor.Instance.GetRootSettings()).FentaniaCommonData.NationalCurrency.Value;
            }
            if (targetCurrency == null)
            {
                targetCurrency = ((FentaniaCommonDataSettingsExtender)SettingsAccessor.Instance.GetRootSettings()).FentaniaCommonData.NationalCurrency.Value;
            }
            // This also matches when both sides are still null after the substitution, so two
            // nulls return the amount unchanged.
            if (targetCurrency == sourceCurrency)
            {
                return sourceCount;
            }
            // Reached only when exactly one side is null, because two nulls were already treated
            // as equal above.
            if (sourceCurrency == null || targetCurrency == null)
            {
                return -1;
            }
            // The first lookup uses the source-target-date key; the second tries the reversed
            // pair, whose stored rate must then be inverted.
            string cacheKeyName = string.Concat(sourceCurrency.ToString(), targetCurrency, conversionDate.Value);
            var cacheRate = CurrencyCache.GetCacheItem(cacheKeyName);
            if (cacheRate == null)
            {
                cacheKeyName = string.Concat(targetCurrency.ToString(), sourceCurrency, conversionDate);
                cacheRate = CurrencyCache.GetCacheItem(cacheKeyName);
                if (cacheRate == null)
                {
                    IObjectSpace os = XPObjectSpace.FindObjectSpaceByObject(sourceCurrency);
                    // A single query fetches records stored in either direction, so the pair needs
                    // only one record per date.
                    var conversions = os.GetObjects<CurrencyConversion>(CriteriaOperator.Parse("(Source = ? AND Target = ?) OR (Source = ? AND Target = ?)", sourceCurrency, targetCurrency, targetCurrency, sourceCurrency));
                    if (!conversions.Any())
                    {
                        //не найдены подходящие курсы
                        return -1;
                    }
                    var orderedConersions = conversions.OrderBy(x => x.RateDate);
                    // Only records dated strictly before conversionDate count, and the last one
                    // after sorting by date is the newest. For example, with rates dated the 1st
                    // and the 10th, a conversion on the 10th uses the one from the 1st.
                    var lastConversion = orderedConersions.LastOrDefault(x => x.RateDate < conversionDate);
                    if (lastConversion == null)
                    {
                        return -1;
                    }

                    // A record stored as target-to-source is inverted: a USD-to-EUR value of 0.8
                    // gives 1.25 when converting EUR to USD.
                    decimal result = lastConversion.Source == sourceCurrency ? lastConversion.Value : 1 / lastConversion.Value;

                    // The rate is cached in the requested direction, so the next identical call
                    // hits the first key.
                    CacheItem item = new CacheItem(string.Concat(sourceCurrency.ToString(), targetCurrency, conversionDate.Value), result);
                    CurrencyCache.Add(item, new CacheItemPolicy());

                    return sourceCount * result;
                }
                else
                {
                    // A hit on the reversed key holds the opposite direction's rate, so it is
                    // inverted: a cached 0.8 means multiplying by 1.25.
                    return sourceCount * (1 / (decimal)cacheRate.Value);
                }
            }

            return sourceCount * (decimal)cacheRate.Value;
        }

        /// <summary>
        /// Uses the amount in the given currency when a currency is set and that amount is
        /// non-zero; otherwise it converts the national-currency amount, since Convert treats a
        /// null source as the national currency.
        /// </summary>
        public static decimal GetValueInCurrency(decimal currentCurrencyCount, decimal nationalCurrencyCount, Currency currecntCurrecny, Currency targetCurrency, DateTime? conversionDate = null)
        {
            if (currecntCurrecny != null)
            {
                if (currentCurrencyCount != 0)
                {
                    return Convert(currecntCurrecny, currentCurrencyCount, targetCurrency, conversionDate);
                }
                else
                {
                    return Convert(null, nationalCurrencyCount, targetCurrency, conversionDate);
                }
            }
            else
            {
                return Convert(null, nationalCurrencyCount, targetCurrency, conversionDate);
            }
        }
    }
}
