/*
 * Web selector that turns cancelling the selector window into a rejected selection and hands
 * control to the manager, which in the web variant logs the user off. The handler is wired in the
 * constructor, so it stays attached for the whole life of the selector's window.
 */
using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Security;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Core;
using DevExpress.ExpressApp.SystemModule;
using Fentania.Workplace;

namespace Fentania.Workplace.Web {
    public class WebWorkplaceSelector : WorkplaceSelector {
        public WebWorkplaceSelector(WorkplaceManager manager)
            : base(manager) {
            SelectorWindow.Cancel += new EventHandler(selectorWindow_OnCancel);
        }
		void selectorWindow_OnCancel(object sender, EventArgs e) {
            IsAccepted = false;
            Manager.CancelWorkplaceSelect();
		}
    }
}
