using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.SystemModule;

namespace Fentania.BCDemo.Web {
	/// <summary>
	/// The demo's web module: the demo module on the ASP.NET system module.
	/// </summary>
	public sealed class BCDemoAspNetModule : ModuleBase {
		public BCDemoAspNetModule() {
			RequiredModuleTypes.Add(typeof(Fentania.BCDemo.BCDemoModule));
			RequiredModuleTypes.Add(typeof(SystemAspNetModule));
		}
	}
}
