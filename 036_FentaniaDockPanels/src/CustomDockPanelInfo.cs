/*
 * Settable dock panel description that is not a model node, fit for AddCustomDockPanels handlers;
 * a Guid already in the custom set is skipped.
 */
using System;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using Fentania.DockPanels.Model;

namespace Fentania.DockPanels {
	public class CustomDockPanelInfo : IModelDockPanel {
		public Guid Guid { get; set; }
        public IModelObjectView View { get; set; }
		public bool AllowEdit { get; set; }
		public string Caption { get; set; }
		public string Criteria { get; set; }
        public string Group { get; set; }
		public string ImageName { get; set; }
		public ActionsToolbarVisibility ActionsToolbarVisibility { get; set; }
		public bool AllowClose { get; set; }
	}
}
