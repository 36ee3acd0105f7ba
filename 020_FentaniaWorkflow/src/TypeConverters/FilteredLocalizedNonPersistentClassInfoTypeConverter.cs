/*
 * Type converter whose standard values are the types declared in the executing assembly that match
 * the TypeFilter supplied by the base class. Each type is checked against the filter, and the
 * matching ones are returned as the drop-down choices.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp;
using System.Reflection;

namespace Fentania.Workflow.TypeConverters {
	public class FilteredLocalizedNonPersistentClassInfoTypeConverter<TTypeFilter> : Fentania.Utils.FilteredLocalizedClassInfoTypeConverter<TTypeFilter> where TTypeFilter : class {
		public FilteredLocalizedNonPersistentClassInfoTypeConverter() : 
                    base() {
		}
		public FilteredLocalizedNonPersistentClassInfoTypeConverter(DevExpress.ExpressApp.DC.ITypesInfo typesInfo) : 
            base() {
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
			List<Type> result = new List<Type>();
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			Type[] types = executingAssembly.GetTypes();
			foreach (Type type in types) {
				if (type != null) {
					// A class filter keeps the filter type and its subclasses. An interface filter
					// keeps types implementing an interface with the same simple name. A filter
					// that is neither a class nor an interface lets every type through.
					if (!TypeFilter.IsClass || type.IsSubclassOf(TypeFilter) || TypeFilter == type) { 
						if (!TypeFilter.IsInterface || type.GetInterface(TypeFilter.Name) != null) {
							result.Add(type);
						}
					}
				}
			}
			return new StandardValuesCollection(result);
		}
	}
}
