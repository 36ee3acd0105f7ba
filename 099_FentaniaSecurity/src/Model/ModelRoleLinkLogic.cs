using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using Fentania.Model;

namespace Fentania.Security.Model {
  [DomainLogic(typeof(IModelRoleLink))]
  public static class ModelRoleLinkLogic {
    /// <summary>
    /// Offers every role declared under the Fentania security node, built fresh on each call.
    /// </summary>
    public static ICollection<IModelRole> Get_Roles(IModelRoleLink modelExtender) {
      var result = new CalculatedModelNodeList<IModelRole>();
      result.AddRange(modelExtender.Application.Fentania().Security().Roles.Select(a => a));
      return result;
    }
  }
}
