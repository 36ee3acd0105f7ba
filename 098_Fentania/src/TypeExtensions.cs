/*
 * Type extensions over XafTypesInfo.Instance. A type counts as persistent when its type info
 * exists and has no NonPersistentDcAttribute. A type counts as a shared part when a dependent type
 * has the generated name built from it. Unknown types give false for both checks.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using System;
using System.Linq;

namespace Fentania {
	public static class TypeExtensions {
		public static ITypeInfo FindTypeInfo(this Type type) {
			return XafTypesInfo.Instance.FindTypeInfo(type);
		}
		public static bool IsPersistent(this Type type) {
			var typeInfo = type.FindTypeInfo();
			return typeInfo != null && typeInfo.FindAttribute<NonPersistentDcAttribute>(false) == null;
		}
		public static bool IsSharedPart(this Type type) {
			var typeInfo = XafTypesInfo.Instance.FindTypeInfo(type);
			if(typeInfo == null) {
				return false;
			}
			// Built only from the simple Name: for example, type IAddress gives
			// DevExpress.ExpressApp.DC.GeneratedClasses.IAddress_Data, whatever the type's
			// namespace.
			string sharedPartTypeName = string.Format("DevExpress.ExpressApp.DC.GeneratedClasses.{0}_Data", type.Name);
			return ((TypeInfo)typeInfo).DependentTypes.Any(a => a.FullName == sharedPartTypeName);
		}
	}
}
