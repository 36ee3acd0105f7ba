/*
 * Main-window template content. While loaded it listens to the current request window's
 * PagePreRender and removes that listener on unload. At pre-render it registers a startup script
 * that passes the current theme and whether VTC or DAC has active actions. It also supplies the
 * "View" container from TB as the default, status text, the view site control and its dock
 * manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.Web.ASPxDocking;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxMenu;
using Fentania.Web.Templates.ActionContainers;
using Fentania.Arms;
using Fentania.Arms.Web;
using Fentania.DockPanels.Web;
using Fentania.Web.Templates;
using DevExpress.Web.ASPxGlobalEvents;
using Fentania.Web;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Utils;

namespace Fentania.Northwind.Web.App {
    public partial class DefaultTemplateContent : TemplateContent, IDockManagerHolder {
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            if(WebWindow.CurrentRequestWindow != null) {
                // Removing with a new delegate at unload works because delegates compare equal by
                // target and method.
                WebWindow.CurrentRequestWindow.PagePreRender += new EventHandler(CurrentRequestWindow_PagePreRender);
            }
        }
        protected override void OnUnload(EventArgs e) {
            if(WebWindow.CurrentRequestWindow != null) {
                WebWindow.CurrentRequestWindow.PagePreRender -= new EventHandler(CurrentRequestWindow_PagePreRender);
            }
            base.OnUnload(e);
        }
        void CurrentRequestWindow_PagePreRender(object sender, EventArgs e) {
            var window = (WebWindow)sender;
            // bool.ToString gives "True"/"False"; lowering gives "true"/"false" so it can be
            // pasted as a JavaScript literal.
            string flag = (VTC.HasActiveActions() || DAC.HasActiveActions()).ToString().ToLower();
            // Theme fills {1} as a quoted string and the flag fills {0} unquoted, e.g.
            // Init("Aqua", "DefaultCS");OnLoadCore("LPcell", "separatorCell", "separatorImage",
            // true, true);
            window.RegisterStartupScript("OnLoadCore", String.Format("Init(\"{1}\", \"DefaultCS\");OnLoadCore(\"LPcell\", \"separatorCell\", \"separatorImage\", {0}, true);", flag, BaseXafPage.CurrentTheme), true);
        }
        public override IActionContainer DefaultContainer {
            // Null when the toolbar control is absent.
            get { return TB != null ? TB.FindActionContainerById("View") : null; }
        }
        public override void SetStatus(ICollection<string> statusMessages) {
            // Messages are joined with HTML breaks, e.g. ["Saved","Done"] gives "Saved<br>Done";
            // no messages gives an empty string.
            this.InfoMessagesPanel.Text = String.Join("<br>", new List<string>(statusMessages).ToArray());
        }
        public override object ViewSiteControl {
            get { return VSC; }
        }
        #region IDockManagerHolder Members
        public ASPxDockManager DockManager {
            get { return ASPxDockManager1; }
        }
        #endregion
    }
}
