/*
 * Maps the grant and deny commands of the action permission matrix onto the Execute flag of the
 * chosen matrix item.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Xpo;
using Fentania.Security.Strategy.PermissionMatrix;

namespace Fentania.Security.Strategy
{
    public class ActionPermissionMatrixGrantDenyController : ActionPermissionMatrixGrantDenyControllerBase<ActionPermissionMatrixItem, SecuritySystemActionPermissionObject>
    {
        protected override void DenyOperation(ActionPermissionMatrixItem permissionMatrixItem, string operation = "Execute")
        {
            SetModifier(permissionMatrixItem, operation, false);
        }
        protected override void GrantOperation(ActionPermissionMatrixItem permissionMatrixItem, string operation = "Execute")
        {
            SetModifier(permissionMatrixItem, operation, true);
        }
        /// <summary>
        /// Splits the operation list on spaces, commas and semicolons and applies the flag to each
        /// name. Only "Execute" is recognised, other names are ignored, and a null or empty list
        /// changes nothing. Example: "Execute, Read" sets Execute and skips Read.
        /// </summary>
        private void SetModifier(ActionPermissionMatrixItem permissionMatrixItem, string operation, bool modifier)
        {
            if (string.IsNullOrEmpty(operation))
                return;
            string[] operations = operation.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Where(name => name != null).ToArray();
            foreach (var item in operations)
            {
                switch (item)
                {
                    case "Execute":
                        permissionMatrixItem.Execute = modifier;
                        break;
                }

            }
        }
    }
}
