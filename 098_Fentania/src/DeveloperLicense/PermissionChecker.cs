/*
 * Tests code-access permissions by demanding them and caches the answers. A PermissionChecker
 * demands its permission once, on the first read of IsPermissionGranted. PermissionCheckerSet
 * reuses a stored checker whose cached answer also settles a new request, and otherwise adds a new
 * checker.
 */
using System.Collections.Generic;
using System.Security.Permissions;
using System.Security;

namespace Fentania.DeveloperLicense {
	public class PermissionChecker {
		private bool? isPermissionGranted;
		private IPermission permission;
		public PermissionChecker(IPermission permission) {
			this.permission = permission;
		}
		private bool IsPermissionGrantedCore(IPermission permission) {
			try {
				permission.Demand();
				return true;
			} catch (SecurityException) {
				return false;
			}
		}
		public bool IsPermissionGranted {
			get {
				if (!isPermissionGranted.HasValue) {
					isPermissionGranted = IsPermissionGrantedCore(permission);
				}
				return isPermissionGranted.Value;
			}
		}
		public IPermission Permission {
			get { return permission; }
		}
	}
	class PermissionCheckerSet {
		List<PermissionChecker> checkers = new List<PermissionChecker>();
		PermissionChecker GetChecker(IPermission permission) {
			foreach (PermissionChecker checker in checkers) {
				// Reuses an existing checker of the same permission type: a granted one whose permission
				// covers the requested one, or a denied one whose permission is covered by it.
				if (checker.Permission.GetType() == permission.GetType() && (checker.IsPermissionGranted ? permission.IsSubsetOf(checker.Permission) : checker.Permission.IsSubsetOf(permission))) {
					return checker;
				}
			}
			return null;
		}
		public bool IsGranted(IPermission permission) {
			PermissionChecker checker = GetChecker(permission);
			if (checker == null) {
				checker = new PermissionChecker(permission);
				checkers.Add(checker);
			}
			// Checkers are never removed, so the list grows by one for each request that no stored
			// checker settles.
			return checker.IsPermissionGranted;
		}
	}
}
