/*
 * Supplies the computed HelpPage value for IModelViewFentania: it takes the views-level default
 * help page, or an empty string, and formats it with ModelNodeFormatter and this view node as
 * argument.
 */
namespace Fentania.Model {
	using System;
    using DevExpress.ExpressApp.Model;
    using DevExpress.ExpressApp.DC;

	[DomainLogic(typeof(IModelViewFentania))]
    public static class ModelViewFentaniaLogic {
        public static string Get_HelpPage(IModelViewFentania modelShowHelp) {
            string helpPage = ((IModelNode)modelShowHelp).Application.Views.DefaultHelpPage() ?? string.Empty;
            return String.Format(new ModelNodeFormatter(), helpPage, modelShowHelp);
        }
	}
}
