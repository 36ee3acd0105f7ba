/*
 * Type converter that offers, as standard values, the visible persistent types assignable to
 * TTypeFilter, sorted with the base converter's comparison. Abstract types are skipped unless
 * IncludeAbstract is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.Persistent.Base;

namespace Fentania.Utils
{
    public class FilteredLocalizedClassInfoTypeConverter<TTypeFilter> : LocalizedClassInfoTypeConverter where TTypeFilter : class
    {
        public Type TypeFilter
        {
            get { return typeof(TTypeFilter); }
        }

        public bool IncludeAbstract { get; set; }

        private IEnumerable<ITypeInfo> GetStandardValuesBase(ITypeDescriptorContext context)
        {
            var result = XafTypesInfo.Instance.PersistentTypes
                .Where(info => info.IsVisible && info.Type != null)
                .ToList();
            // GetStandardValues skips this leading null entry, so the returned list never contains
            // null.
            result.Insert(0, null);
            return result;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var generatedKeys = new List<Type>();
            foreach (var path in GetStandardValuesBase(context))
            {
                if (path != null)
                {
                    // With TTypeFilter = INameSupport, a concrete persistent class implementing it
                    // is kept. An abstract one is kept only when IncludeAbstract is true.
                    if ((IncludeAbstract == false && path.IsAbstract) || !TypeFilter.IsAssignableFrom(path.Type))
                    {
                        continue;
                    }
                    generatedKeys.Add(path.Type);
                }
                generatedKeys.Sort(this);
            }
            return new StandardValuesCollection(generatedKeys);
        }
    }
}
