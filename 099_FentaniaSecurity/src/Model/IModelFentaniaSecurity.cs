using DevExpress.ExpressApp.Model;
using Fentania.Model;
namespace Fentania.Security.Model {
	/// <summary>
	/// Adds the role list to the Fentania application-model root.
	/// </summary>
	public interface IModelFentaniaSecurity : IModelFentania, IModelNode  {
		IModelRoles Roles { get;}
	}
}
