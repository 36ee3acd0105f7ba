/*
 * Describes a permission on one named action with a single operation, Execute; the constructor
 * fixes Operation to that name, and GetSupportedOperations offers only it.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security {
  [System.Diagnostics.DebuggerDisplay("ActionOperationPermission, Action = {ActionName}, {Operation}")]
  public class ActionOperationPermission : OperationPermissionBase {
    public const string ExecuteOperationName = "Execute";
    public string ActionName { get; set; }
    public ActionOperationPermission(string actionName) : base(ExecuteOperationName) {
      ActionName = actionName;
    }
    public override IList<string> GetSupportedOperations() {
      return new string[] { ExecuteOperationName };
    }
  }
}
