/*
 * Seeds a roles node with two default role entries: the security strategy's administrator role and
 * one named "Users".
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Security;

namespace Fentania.Security.Model.NodeGenerators {
  public class ModelFentaniaRoleNodesGenerator : ModelNodesGeneratorBase {
    protected override void GenerateNodesCore(ModelNode node) {
      node.AddNode<IModelRole>(SecurityStrategy.AdministratorRoleName);
      node.AddNode<IModelRole>("Users");
    }
  }
}
