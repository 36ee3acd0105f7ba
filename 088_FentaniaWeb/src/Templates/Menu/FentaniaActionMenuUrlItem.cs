/*
 * Menu items for two client-side action types. The URL item navigates to the action's URL in its
 * target window, and the script item runs the action's client handler through a javascript: URL.
 * Both set this up in CreateMenuItem, so the browser handles the click.
 */
using System;

using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web.Templates.ActionContainers.Menu;
using Fentania.Actions;
using DevExpress.Web.ASPxMenu;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using Fentania.Web.Actions;

namespace Fentania.Web.Templates.Menu {
    public class FentaniaActionMenuUrlItem : ClickableMenuActionItem {
        public FentaniaActionMenuUrlItem(FentaniaActionUrl action) : base(action) {
            this.MenuItem.Name = action.Caption;
        }

        public override void ProcessAction() {
            throw new NotImplementedException();
        }

        protected override XafMenuItem CreateMenuItem() {
            XafMenuItem item = base.CreateMenuItem();
            // The URL format string is used verbatim, with no placeholders filled in.
            item.NavigateUrl = ((FentaniaActionUrl)Action).UrlFormatString;
            item.Target = ((FentaniaActionUrl)Action).Target;
            return item;
        }
    }

    public class JSActionMenuItem : ClickableMenuActionItem {
        public JSActionMenuItem(JSAction action) : base(action) { }

        protected override XafMenuItem CreateMenuItem() {
            XafMenuItem item = base.CreateMenuItem();
            // A ClientSideHandler of "alert(1)" yields the URL "javascript:alert(1)".
            item.NavigateUrl = String.Format("javascript:{0}", ((JSAction)Action).ClientSideHandler);
            return item;
        }

        public override void ProcessAction() {
            throw new NotImplementedException();
        }
    }
}
