/*
 * Concrete Grant/Deny controller for DC action permission rows: granting or denying sets a row's
 * Execute flag and refreshes the list.
 */
using System;
using System.Linq;
using Fentania.Model;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Security.Strategy;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Security.Strategy.DC.PermissionMatrix {
	public class DCActionPermissionMatrixGrantDenyController : ActionPermissionMatrixGrantDenyControllerBase<DCActionPermissionMatrixItem, IDCSecuritySystemActionOperationPermissionObject> {
		protected override void DenyOperation(DCActionPermissionMatrixItem permissionMatrixItem, string operation = "Execute") {
			SetModifier(permissionMatrixItem, operation, false);
			// The view is refreshed once for each selected row.
			View.Refresh();
		}
		protected override void GrantOperation(DCActionPermissionMatrixItem permissionMatrixItem, string operation = "Execute") {
			SetModifier(permissionMatrixItem, operation, true);
			View.Refresh();
		}
		/// <summary>
		/// Splits the operation text on spaces, commas and semicolons, and only the "Execute" token
		/// has an effect. So "Execute; Read" sets Execute alone, and null or empty text changes
		/// nothing.
		/// </summary>
		private void SetModifier(DCActionPermissionMatrixItem permissionMatrixItem, string operation, bool modifier) {
			if (string.IsNullOrEmpty(operation))
				return;
			var operations = operation.Split(new char[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Where(name => name != null);
			foreach (string operation2 in operations) {
				switch (operation2) {
					case "Execute":
						permissionMatrixItem.Execute = modifier;
						break;
					default:
						break;
				}
			}
		}
	}
}
