/*
 * Same CreateItem contract as the DC variant, but it returns the library's
 * SecuritySystemActionPermissionObject.
 */
using System;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.Strategy.PermissionMatrix{
	public interface IPermissionMatrixActionPermissionsOwner {
		SecuritySystemActionPermissionObject CreateItem(String actionName);
	}
}
