/*
 * Domain logic for one action permission record, turning its ActionId and AllowExecute flag into
 * runtime permissions and giving display values for the action caption and its controller.
 */
using System.Collections.Generic;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Security.Strategy.DC {
  [DomainLogic(typeof(IDCSecuritySystemActionOperationPermissionObject))]
  public class IDCSecuritySystemActionOperationPermissionObject_Logic {
    public void AfterConstruction(IDCSecuritySystemActionOperationPermissionObject instance) {
      // New records allow execution, so they produce no permission until AllowExecute is cleared.
      instance.AllowExecute = true;
    }
    public IEnumerable<IOperationPermission> GetPermissions(IDCSecuritySystemActionOperationPermissionObject instance) {
      List<IOperationPermission> result = new List<IOperationPermission>();
      if(!string.IsNullOrEmpty(instance.ActionId)) {
        // A permission is made only to deny: ActionId "Save" with AllowExecute false yields one
        // "Save" permission, which the request processor reads as refusal; an empty ActionId
        // yields nothing.
        if(!instance.AllowExecute) {
          result.Add(new ActionOperationPermission(instance.ActionId));
        }
      }
      return result;
    }
    public IEnumerable<IOperationPermissionProvider> GetChildren(IDCSecuritySystemActionOperationPermissionObject instance) {
      return new IOperationPermissionProvider[] { };
    }
    public string Get_Action(IDCSecuritySystemActionOperationPermissionObject instance) {
      return CaptionHelper.GetActionCaption(instance.ActionId);
    }
    public string Get_Controller(IDCSecuritySystemActionOperationPermissionObject instance) {
      // An id not found among the application model's actions gives null.
      var action = FentaniaSecuritySystem.ApplicationModel.ActionDesign.Actions[instance.ActionId];
      if(action != null) {
        return action.Controller.Name;
      }
      return null;
    }
  }
}
