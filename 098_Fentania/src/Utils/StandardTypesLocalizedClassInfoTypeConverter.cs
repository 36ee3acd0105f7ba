/*
 * Extends the class-info list from the base converter with the string, int, DateTime and bool
 * types.
 */
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;

namespace Fentania.Utils
{
    public class StandardTypesLocalizedClassInfoTypeConverter : LocalizedClassInfoTypeConverter
    {
        private readonly Type[] types = new[] { typeof(string), typeof(int), typeof(DateTime), typeof(bool) };
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            var list = new ArrayList();
            list.AddRange(base.GetStandardValues(context));
            foreach(var type in types)
            {
                // Each type is inserted at index 1, so they end up reversed: base [A, B] becomes
                // A, bool, DateTime, int, string, B. An empty base list makes Insert throw
                // ArgumentOutOfRangeException.
                list.Insert(1, type);
            }
            return new StandardValuesCollection(list);
        }
    }
}
