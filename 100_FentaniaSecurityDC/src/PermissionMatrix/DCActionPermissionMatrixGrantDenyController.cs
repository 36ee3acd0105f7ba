/*
 * Grants or denies the Execute operation on action permission matrix rows, then refreshes the view
 * so the grid shows the new value.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace Fentania.Security.DC.PermissionMatrix {
    public class DCActionPermissionMatrixGrantDenyController :
        ActionPermissionMatrixGrantDenyControllerBase<DCActionPermissionMatrixItem, IDCSecuritySystemActionOperationPermissionObject> {

        protected override void DenyOperation(DCActionPermissionMatrixItem permissionMatrixItem, string operation = "Execute") {
            SetModifier(permissionMatrixItem, operation, false);
            View.Refresh();
        }

        protected override void GrantOperation(DCActionPermissionMatrixItem permissionMatrixItem, string operation = "Execute") {
            SetModifier(permissionMatrixItem, operation, true);
            View.Refresh();
        }

        private void SetModifier(DCActionPermissionMatrixItem permissionMatrixItem, string operation, bool modifier) {
            // A null or empty operation string changes nothing.
            if (string.IsNullOrEmpty(operation)) return;
            // The string may list several operation names separated by spaces, commas or
            // semicolons, and empty entries are dropped. Only Execute is recognised. For example,
            // "Execute; Read" sets Execute and ignores Read.
            var operationArr = operation.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Where(name => name != null);
            foreach (var operationStr in operationArr)
            {
                switch (operationStr)
                {
                    case "Execute":
                        permissionMatrixItem.Execute = modifier;
                        break;
                }
            }
        }
    }
}
