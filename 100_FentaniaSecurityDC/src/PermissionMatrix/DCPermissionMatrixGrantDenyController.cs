/*
 * Grant and Deny from the base controller both reach SetModifier, with true or false, which parses
 * the operation names and sets the matching flags of the row. Each flag goes through the row's
 * setter, so the first change on a row without a stored permission creates one and raises
 * PropertyChanged.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.DC.PermissionMatrix
{
    /// <summary>
    /// Grant and Deny set the chosen operations on the selected type matrix rows.
    /// </summary>
    public class DCPermissionMatrixGrantDenyController : PermissionMatrixGrantDenyControllerBase<DCTypePermissionMatrixItem, IDCSecuritySystemTypePermissionObject>
    {
        protected override void DenyOperation(DCTypePermissionMatrixItem permissionMatrixItem, string operation)
        {
            // Deny writes false only for the named operations; the row's other flags keep their
            // values.
            SetModifier(permissionMatrixItem, operation, false);
        }
        protected override void GrantOperation(DCTypePermissionMatrixItem permissionMatrixItem, string operation)
        {
            SetModifier(permissionMatrixItem, operation, true);
        }
        void SetModifier(DCTypePermissionMatrixItem permissionMatrixItem, string operation, bool modifier)
        {
            // Null or empty text leaves the row untouched, so no permission is created.
            if (string.IsNullOrEmpty(operation))
            {
                return;
            }
            // A list split by spaces, commas or semicolons, such as "Read;Write"; unknown names are
            // ignored.
            foreach (string operationName in operation.Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Matching is exact and case-sensitive: "Read, Write" sets two flags, while "read"
                // is skipped.
                switch (operationName)
                {
                    case "Read":
                        permissionMatrixItem.Read = modifier;
                        break;
                    case "Write":
                        permissionMatrixItem.Write = modifier;
                        break;
                    case "Create":
                        permissionMatrixItem.Create = modifier;
                        break;
                    case "Delete":
                        permissionMatrixItem.Delete = modifier;
                        break;
                    case "Navigate":
                        permissionMatrixItem.Navigate = modifier;
                        break;
                }
            }
        }
    }
}
