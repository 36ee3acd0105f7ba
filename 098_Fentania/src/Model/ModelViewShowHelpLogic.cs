/*
 * Computes a view node's HelpPage by formatting the application-wide default help page template
 * with the node through ModelNodeFormatter; a null template yields an empty string.
 */
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Utils;

namespace Fentania.Model {
	[DevExpress.ExpressApp.DC.DomainLogicAttribute(typeof(IModelViewShowHelp))]
	public static class ModelViewShowHelpLogic  {
		public static string Get_HelpPage(IModelViewShowHelp modelShowHelp) {
			return string.Format(new ModelNodeFormatter(), ((IModelViewsShowHelp)((IModelNode)modelShowHelp).Application.Views).DefaultHelpPage ?? string.Empty, modelShowHelp);
		}
	}
}
