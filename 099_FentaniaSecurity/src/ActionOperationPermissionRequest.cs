/*
 * A serializable request to execute one named action; a null name is rejected because
 * GetHashObject reads the name.
 */
using System;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security {
  [Serializable]
  public class ActionOperationPermissionRequest : OperationPermissionRequestBase {
    public string ActionName { get; private set; }
    public ActionOperationPermissionRequest(string actionName)
      : base(ActionOperationPermission.ExecuteOperationName) {
      if(actionName == null) {
        throw new ArgumentNullException("actionName");
      }
      ActionName = actionName;
    }
    public override object GetHashObject() {
      // Hashes by the name string or by its integer hash code, as the inherited
      // UseStringHashCodeObject flag selects.
      return UseStringHashCodeObject ? ActionName : (object)ActionName.GetHashCode();
    }
  }
}
