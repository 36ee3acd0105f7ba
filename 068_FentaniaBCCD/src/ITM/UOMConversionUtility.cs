/*
 * Converts quantities between units of measure through a base unit. Conversion records store a
 * unit's rate to the base, either for one item or, with no item key, at group level. The base is
 * the item's base unit when an item is given, and otherwise the source unit's group base. Rates
 * are rounded to the record's precision and kept in a process-wide MemoryCache with no expiration
 * set. A missing record makes the result -1.
 */
using DevExpress.Data.Filtering;
using System;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using System.Runtime.Caching;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Xpo;

namespace Fentania.BC.CD.ITM
{
    public static class UOMConversionUtility
    {
        private static readonly MemoryCache UOMCache = new MemoryCache("UOMCache");
        /// <summary>
        /// Returns count expressed in the base unit: count times the rounded rate from the source
        /// unit to the base. For example, a rate of 1000 and a count of 2.5 give 2500.
        /// </summary>
        public static decimal Convert(UOMObject uomObject, UOM sourceUOM, decimal count)
        {
            UOM baseUOM;
            if (uomObject != null)
            {
                // Guard throws before any lookup when the needed base unit, or the group holding
                // it, is missing.
                Guard.ArgumentNotNull(uomObject.BaseUOM, CaptionHelper.GetMemberCaption(typeof(UOMObject), "BaseUOM"));
                baseUOM = uomObject.BaseUOM;
            }
            else
            {
                Guard.ArgumentNotNull(sourceUOM.Group, CaptionHelper.GetMemberCaption(typeof(UOM), "Group"));
                Guard.ArgumentNotNull(sourceUOM.Group.BaseUOM, CaptionHelper.GetMemberCaption(typeof(GroupUOM), "BaseUOM"));
                baseUOM = sourceUOM.Group.BaseUOM;
            }

            // Counting in the base unit itself needs no record, so nothing is looked up or cached.
            if (sourceUOM == baseUOM)
            {
                return count;
            }

            // The key joins the item's key (none without an item), the base unit and source unit
            // text without a separator, so it is only as distinct as their ToString values.
            string uomObjectKey = uomObject != null ? XPObjectSpace.FindObjectSpaceByObject(uomObject).GetKeyValueAsString(uomObject) : null;
            string cacheRateKeyName = string.Concat(uomObjectKey, baseUOM.ToString(), sourceUOM);
            var cacheRate = UOMCache.GetCacheItem(cacheRateKeyName);
            if (cacheRate != null)
            {
                return (decimal)cacheRate.Value * count;
            }

            IObjectSpace os = XPObjectSpace.FindObjectSpaceByObject(sourceUOM);
            // With an item, only that item's record for the unit is used; without one, only the
            // group-level record with a null item key.
            UOMConversion conversion = os.FindObject<UOMConversion>(uomObject != null
                                                                      ? CriteriaOperator.Parse("UOMObject = ? AND SourceUOM = ?", uomObject, sourceUOM)
                                                                      : CriteriaOperator.Parse("UOMObjectKey Is Null AND SourceUOM = ?", sourceUOM));
            if (conversion == null)
            {
                // A missing record is not cached, so each later call queries the database again.
                return -1;
            }
            // Rounding happens before caching: a rate of 0.33333 with precision 2 is stored and
            // used as 0.33.
            decimal result = decimal.Round(conversion.Rate, conversion.Precision);
            CacheItem item = new CacheItem(cacheRateKeyName, result);
            UOMCache.Add(item, new CacheItemPolicy());
            return result * count;
        }

        /// <summary>
        /// Converts count from the source unit to the target unit through the base: count times the
        /// source's rate to the base, divided by the target's rate to the base. For example, with
        /// grams as the base, 2 kg at rate 1000 to tonnes at rate 1000000 gives 0.002.
        /// </summary>
        public static decimal Convert(UOMObject uomObject, UOM sourceUOM, decimal count, UOM targetUOM)
        {
            UOM baseUOM;
            if (uomObject != null)
            {
                Guard.ArgumentNotNull(uomObject.BaseUOM, CaptionHelper.GetMemberCaption(typeof(UOMObject), "BaseUOM"));
                baseUOM = uomObject.BaseUOM;
            }
            else
            {
                Guard.ArgumentNotNull(sourceUOM.Group, CaptionHelper.GetMemberCaption(typeof(UOM), "Group"));
                Guard.ArgumentNotNull(sourceUOM.Group.BaseUOM, CaptionHelper.GetMemberCaption(typeof(GroupUOM), "BaseUOM"));
                baseUOM = sourceUOM.Group.BaseUOM;
            }

            // Equal units return count at once, before any record or cache lookup.
            if (sourceUOM == targetUOM)
            {
                return count;
            }

            // The three-part key stores the combined source-to-target rate, kept apart from the
            // two-part per-unit keys. Each key starts with the item's key, as above.
            string uomObjectKey = uomObject != null ? XPObjectSpace.FindObjectSpaceByObject(uomObject).GetKeyValueAsString(uomObject) : null;
            string cacheRateKeyName = string.Concat(uomObjectKey, baseUOM.ToString(), sourceUOM, targetUOM);
            var cacheRate = UOMCache.GetCacheItem(cacheRateKeyName);

            if (cacheRate == null)
            {
                #region Get rate from source to base
                IObjectSpace os = XPObjectSpace.FindObjectSpaceByObject(baseUOM);
                // This is the same two-part key the first overload uses, so a per-unit rate cached
                // by either overload is reused by the other.
                string cacheKeyName = string.Concat(uomObjectKey, baseUOM.ToString(), sourceUOM);
                cacheRate = UOMCache.GetCacheItem(cacheKeyName);

                if (cacheRate == null)
                {
                    UOMConversion conversion = os.FindObject<UOMConversion>(uomObject != null
                                                                          ? CriteriaOperator.Parse("UOMObject = ? AND SourceUOM = ?", uomObject, sourceUOM)
                                                                          : CriteriaOperator.Parse("UOMObjectKey Is Null AND SourceUOM = ?", sourceUOM));
                    // The base unit itself needs no record and counts as rate 1. When the source
                    // has no record and is not the base, control falls through to the final -1.
                    if (conversion != null || sourceUOM == baseUOM)
                    {
                        decimal sourceToBaseRate = conversion == null ? 1 : decimal.Round(conversion.Rate, conversion.Precision);
                        CacheItem item = new CacheItem(cacheKeyName, sourceToBaseRate);
                        UOMCache.Add(item, new CacheItemPolicy());

                        #region Get rate from target to base
                        cacheKeyName = string.Concat(uomObjectKey, baseUOM.ToString(), targetUOM);
                        cacheRate = UOMCache.GetCacheItem(cacheKeyName);
                        // On this path the target rate is already cached, and the result is
                        // returned without storing the combined rate.
                        if (cacheRate != null)
                        {
                            return sourceToBaseRate * count / (decimal)cacheRate.Value;

                        }

                        conversion = os.FindObject<UOMConversion>(uomObject != null
                                                                   ? CriteriaOperator.Parse("UOMObject = ? AND SourceUOM = ?", uomObject, targetUOM)
                                                                   : CriteriaOperator.Parse("UOMObjectKey Is Null AND SourceUOM = ?", targetUOM));

                        if (conversion != null || targetUOM == baseUOM)
                        {
                            decimal targetToBaseRate = conversion == null ? 1 : decimal.Round(conversion.Rate, conversion.Precision);
                            item = new CacheItem(cacheKeyName, targetToBaseRate);
                            UOMCache.Add(item, new CacheItemPolicy());

                            // Dividing the two rates to the base gives the direct rate: 1000 /
                            // 1000000 = 0.001 from kg to t.
                            decimal sourceToTartgetRate = sourceToBaseRate / targetToBaseRate;
                            item = new CacheItem(cacheRateKeyName, sourceToTartgetRate);
                            UOMCache.Add(item, new CacheItemPolicy());

                            return sourceToTartgetRate * count;
                        }
                        else
                        {
                            return -1;
                        }
                        #endregion
                    }
                }
                else
                {
                    // The source rate came from the cache; the target rate is still found and
                    // cached exactly as in the branch above.
                    decimal sourceToBaseRate = (decimal)cacheRate.Value;
                    #region Get rate from target to base
                    cacheKeyName = string.Concat(uomObjectKey, baseUOM.ToString(), targetUOM);
                    cacheRate = UOMCache.GetCacheItem(cacheKeyName);
                    if (cacheRate != null)
                    {
                        return sourceToBaseRate * count / (decimal)cacheRate.Value;

                    }

                    UOMConversion conversion = os.FindObject<UOMConversion>(uomObject != null
                                                              ? CriteriaOperator.Parse("UOMObject = ? AND SourceUOM = ?", uomObject, targetUOM)
                                                              : CriteriaOperator.Parse("UOMObjectKey Is Null AND SourceUOM = ?", targetUOM));

                    if (conversion != null || baseUOM == targetUOM)
                    {
                        decimal targetToBaseRate = conversion == null ? 1 : decimal.Round(conversion.Rate, conversion.Precision);
                        CacheItem item = new CacheItem(cacheKeyName, targetToBaseRate);
                        UOMCache.Add(item, new CacheItemPolicy());

                        decimal sourceToTartgetRate = sourceToBaseRate / targetToBaseRate;
                        item = new CacheItem(cacheRateKeyName, sourceToTartgetRate);
                        UOMCache.Add(item, new CacheItemPolicy());

                        return sourceToTartgetRate * count;
                    }
                    else
                    {
                        return -1;
                    }
                    #endregion

                }
                #endregion
            }
            else
            {
                return count * (decimal)cacheRate.Value;
            }

            // Reached only when the source unit has no record and is not the base unit.
            return -1;
        }
    }
}
