/*
 * Builds the rows of a type permission matrix, one row per persistent or additionally secured type
 * known to XAF. XPObjectType, ModuleInfo and the types in
 * FentaniaServerPermissionRequestProcessor.SecurityExcludedTypes are left out. A type that already
 * has a permission reuses that permission object, and every other type gets a fresh item bound to
 * the owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using DevExpress.ExpressApp.Xpo.Updating;
using DevExpress.Persistent.Base;

namespace Fentania.Security.DC.PermissionMatrix
{
	public class DCTypePermissionMatrix
	{
		public DCTypePermissionMatrix(IPermissionMatrixTypePermissionsOwner owner, IEnumerable<IDCSecuritySystemTypePermissionObject> sourcePermissions)
		{
			// When two source permissions target the same type, the later one overwrites the
			// earlier.
			var dictionary = new Dictionary<Type, IDCSecuritySystemTypePermissionObject>();
			foreach(var sourcePermissionObject in sourcePermissions)
			{
				dictionary[sourcePermissionObject.TargetType] = sourcePermissionObject;
			}
			TypePermissions = new List<DCTypePermissionMatrixItem>();
			// Row order follows PersistentTypes, not sourcePermissions, and source permissions for
			// filtered-out types get no row.
			foreach (ITypeInfo typeInfo in XafTypesInfo.Instance.PersistentTypes.Where(info =>
				info.Type != null &&
				info.Type != typeof(XPObjectType) &&
				info.Type != typeof(ModuleInfo) &&
				(info.IsPersistent || SecurityStrategy.AdditionalSecuredTypes.Contains(info.Type)) &&
				!FentaniaServerPermissionRequestProcessor.SecurityExcludedTypes.Contains(info.Type))) {
				IDCSecuritySystemTypePermissionObject sourcePermissionObject;
				TypePermissions.Add(dictionary.TryGetValue(typeInfo.Type, out sourcePermissionObject)
					? new DCTypePermissionMatrixItem(sourcePermissionObject)
					: new DCTypePermissionMatrixItem(typeInfo.Type, owner));
			}
		}
		public IList<DCTypePermissionMatrixItem> TypePermissions { get; private set; }
	}
}
