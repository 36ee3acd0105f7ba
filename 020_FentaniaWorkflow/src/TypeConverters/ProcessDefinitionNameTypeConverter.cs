/*
 * Offers an exclusive drop-down of the names of all DCProcessDefinition objects, read again from a
 * fresh object space on each GetStandardValues call through the module's XafApplication. An empty
 * entry is added before sorting, so it ends up first: names "B" and "A" give "", "A", "B". The
 * list is kept in the static svc, and if an exception occurs the collection from the previous
 * call, or null, is returned instead. Conversion to string is always allowed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using Fentania.Workflow.DC;

namespace Fentania.Workflow.TypeConverters {
    public class ProcessDefinitionNameTypeConverter : TypeConverter {
        private static StandardValuesCollection svc;
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
            return base.CanConvertFrom(context, sourceType);
        }
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
            if (destinationType == typeof(string))
                return true;
            return base.CanConvertTo(context, destinationType);
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
            return true;
        }
        public override object CreateInstance(ITypeDescriptorContext context, IDictionary propertyValues) {
            return base.CreateInstance(context, propertyValues);
        }
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes) {
            return base.GetProperties(context, value, attributes);
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) {
            // Exclusive, so only names from the list can be chosen, not typed freely.
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
            try {
                ArrayList list = null;
                XafApplication app = (XafApplication)FentaniaModule.Application;
                if (app != null) {
                    // The object space is disposed at the end of the block, after the names have
                    // been copied into the list.
                    using (IObjectSpace objectSpace = app.CreateObjectSpace()) {
                    IList<DCProcessDefinition> xpoProcessList = objectSpace.GetObjects<DCProcessDefinition>();
                    list = new ArrayList(xpoProcessList.Count);
                    list.Add(String.Empty);
                    foreach (DCProcessDefinition process in xpoProcessList) {
                        list.Add(process.Name);
                    }
                    list.Sort();
                    }
                }
                svc = new StandardValuesCollection(list);
            }
            catch (Exception) {
            }
            // svc is static and shared by every instance of the converter, so one call's result is
            // what the next failing call returns.
            return svc;
        }
    }
}
