/*
 * Lays out the vertical page template whose controls are declared in the markup. It gives XAF the
 * default action container, the status text, the view site and the dock manager. Between load and
 * unload it listens to the current request window's prerender. At that point it registers the
 * startup script and shows the round panel only when one of its action holders has active actions.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.Controls;
using DevExpress.ExpressApp.Xpo;
using DevExpress.Web.ASPxDocking;
using DevExpress.Web.ASPxGlobalEvents;
using DevExpress.Web.ASPxPanel;
using DevExpress.Web.ASPxRoundPanel;
using Fentania.DockPanels;
using Fentania.DockPanels.Web;
using Fentania.Web.Templates.ActionContainers;

namespace Fentania.FeatureCenter.Web.App {
    public class DefaultVerticalTemplateContent : TemplateContent, IDockManagerHolder {
        protected ASPxGlobalEvents GE;
        protected XafUpdatePanel UPDM;
        protected ASPxDockManager ASPxDockManager1;
        protected HyperLink LogoLink;
        protected ThemedImageControl TIC;
        protected XafUpdatePanel UPSAC;
        protected FentaniaActionContainerHolder SAC;
        protected XafUpdatePanel UPSHC;
        protected FentaniaActionContainerHolder SHC;
        protected XafUpdatePanel UPNC;
        protected NavigationActionContainer NC;
        protected XafUpdatePanel UPTP;
        protected HtmlGenericControl TP;
        protected ASPxRoundPanel TRP;
        protected PanelContent PanelContent1;
        protected FentaniaActionContainerHolder VTC;
        protected FentaniaActionContainerHolder DAC;
        protected ASPxDockZone ASPxDockZone2;
        protected XafUpdatePanel UPTB;
        protected FentaniaActionContainerHolder TB;
        protected XafUpdatePanel UPVH;
        protected ViewImageControl VIC;
        protected ViewCaptionControl VCC;
        protected NavigationHistoryActionContainer VHC;
        protected FentaniaActionContainerHolder RNC;
        protected XafUpdatePanel UPEMA;
        protected FentaniaActionContainerHolder EMA;
        protected XafUpdatePanel UPEI;
        protected ErrorInfoControl ErrorInfo;
        protected XafUpdatePanel UPVSC;
        protected DevExpress.ExpressApp.Web.Controls.ViewSiteControl VSC;
        protected FentaniaActionContainerHolder EditModeActions2;
        protected XafUpdatePanel XafUpdatePanel1;
        protected ASPxDockZone ASPxDockZone1;
        protected XafUpdatePanel UPQC;
        protected QuickAccessNavigationActionContainer QC;
        protected XafUpdatePanel UPIMP;
        protected Literal InfoMessagesPanel;
        protected AboutInfoControl AIC;

        /// <summary>
        /// Subscribing on load and unsubscribing on unload keeps the handler attached to the
        /// request window only while this control is alive.
        /// </summary>
        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);
            if (WebWindow.CurrentRequestWindow != null) {
                WebWindow.CurrentRequestWindow.PagePreRender += CurrentRequestWindow_PagePreRender;
            }
        }
        protected override void OnUnload(System.EventArgs e) {
            if (WebWindow.CurrentRequestWindow != null) {
                WebWindow.CurrentRequestWindow.PagePreRender -= CurrentRequestWindow_PagePreRender;
            }
            base.OnUnload(e);
        }
        /// <summary>
        /// The script is registered under the key "OnLoadCore". Its Init call receives the current
        /// theme name and "VerticalCS", and OnLoadCore receives the ids of the layout cells it
        /// works on.
        /// </summary>
        private void CurrentRequestWindow_PagePreRender(object sender, EventArgs e) {
            WebWindow.CurrentRequestWindow.RegisterStartupScript("OnLoadCore",
            string.Format("Init(\"{0}\", \"VerticalCS\");OnLoadCore(\"LPcell\", \"separatorCell\", \"separatorImage\", true, true);", BaseXafPage.CurrentTheme), true);
            UpdateTRPVisibility();
        }
        /// <summary>
        /// Only the direct children of TRP are checked. For example, if TRP holds two
        /// ActionContainerHolder controls and neither has active actions, the panel is hidden; one
        /// active holder is enough to show it.
        /// </summary>
        private void UpdateTRPVisibility() {
            bool visible = false;
            foreach(Control control in TRP.Controls) {
                if((control is ActionContainerHolder) && ((ActionContainerHolder)control).HasActiveActions()) {
                    visible = true;
                    break;
                }
            }
            TRP.Visible = visible;
        }
        /// <summary>
        /// The default container is the one with id "View" inside the TB holder, or null when TB is
        /// absent.
        /// </summary>
        public override IActionContainer DefaultContainer {
            get {
                if(TB != null) {
                    return ((ActionContainerHolder)TB).FindActionContainerById("View");
                }
                return null;
            }
        }
        /// <summary>
        /// Messages are joined with "&lt;br&gt;" into one HTML string; for example, ["Saved", "2
        /// items"] gives "Saved&lt;br&gt;2 items", and an empty collection clears the panel.
        /// </summary>
        public override void SetStatus(ICollection<string> statusMessages) {
            InfoMessagesPanel.Text = String.Join("<br>", new List<string>(statusMessages).ToArray());
        }
        public override object ViewSiteControl {
            get { return VSC; }
        }
        /// <summary>
        /// Exposed through IDockManagerHolder, which the main page's DockManager property reads.
        /// </summary>
        public ASPxDockManager DockManager {
            get { return ASPxDockManager1; }
        }
    }
}
