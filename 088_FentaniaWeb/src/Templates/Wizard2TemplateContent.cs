/*
 * Web template content for a wizard popup, filled in through IWizardTemplate with the wizard
 * caption, step caption, step description and logo. On load it registers a client startup script
 * that copies the view image and the stored wizard caption into the header of the enclosing popup.
 * Because OnLoad reads _wizardCaption, SetWizardCaption has to run before load for the header to
 * show it. OnLoad also attaches an empty PagePreRender handler to the request window, and OnUnload
 * detaches it. The frame-template members return null or do nothing, so the template offers no
 * action containers and no default container.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.Controls;
using Fentania.Templates;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web.Editors.ASPx;

namespace Fentania.Web.Templates {
    public partial class Wizard2TemplateContent : DevExpress.ExpressApp.Web.Templates.TemplateContent, IWizardTemplate, IFrameTemplate {
        /// <summary>
        /// SetWizardCaption sets this field, and only OnLoad reads it, to put the same caption into
        /// the popup header.
        /// </summary>
        private String _wizardCaption;
        protected XafUpdatePanel UPVH;
        protected ViewImageControl viewImageControl;
        protected ViewCaptionControl viewCaptionControl;
        protected HtmlImage WizardLogo;
        protected XafUpdatePanel UPWSC;
        protected HtmlGenericControl WSC;
        protected HtmlGenericControl WSD;
        protected XafUpdatePanel UPEI;
        protected ErrorInfoControl ErrorInfo;
        protected Table Table1;
        protected TableRow TableRow2;
        protected TableCell ViewSite;
        protected XafUpdatePanel UPVSC;
        protected ViewSiteControl viewSiteControl;
        protected TableRow TableRow3;
        protected TableCell TableCell4;
        protected XafUpdatePanel UPACH;
        protected ActionContainerHolder actionContainerHolder;
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Without a current request window there is nowhere to register the script or the
            // PreRender handler, so both steps are skipped.
            if (WebWindow.CurrentRequestWindow != null) {
                // Braces are doubled because string.Format treats single braces as placeholders.
                // The caption is passed through JavaScriptStringEncode because it ends up inside a
                // single-quoted JavaScript string literal. The image's src is copied only when it
                // is non-empty.
                string script = string.Format(@" 
                    var activePopupControl = GetActivePopupControl(window.parent);
                    if (activePopupControl != null){{
                        var viewImageControl = document.getElementById('{0}');
                        if (viewImageControl && viewImageControl.src != ''){{
                            activePopupControl.SetHeaderImageUrl(viewImageControl.src);
                        }}
//                        var viewCaptionControl = document.getElementById('{1}');
//                        if (viewCaptionControl){{
//                            var headerText = viewCaptionControl.innerText;
//                            if(__aspxFirefox && viewCaptionControl.textContent) {{
//                                headerText = viewCaptionControl.textContent;
//                            }}
//                            activePopupControl.SetHeaderText(headerText);
//                        }}
                         activePopupControl.SetHeaderText('{1}');
                    }}", viewImageControl.Control.ClientID, HttpUtility.JavaScriptStringEncode(this._wizardCaption));
                // The fixed key names this startup script registration for the request window.
                WebWindow.CurrentRequestWindow.RegisterStartupScript("UpdatePopupControlHeader", script, true);
                WebWindow.CurrentRequestWindow.PagePreRender += new EventHandler(window_PagePreRender);
            }
        }
        protected override void OnUnload(EventArgs e) {
            if(WebWindow.CurrentRequestWindow != null) {
                // This removes the handler added in OnLoad. A new delegate unsubscribes it because
                // delegate equality compares target and method.
                WebWindow.CurrentRequestWindow.PagePreRender -= new EventHandler(window_PagePreRender);
            }
            base.OnUnload(e);
        }
        private void window_PagePreRender(object sender, EventArgs e) {
        }
        public ICollection<DevExpress.ExpressApp.Templates.IActionContainer> GetContainers() {
            return null;
        }
        public void SetView(DevExpress.ExpressApp.View view) {
        }
        public override object ViewSiteControl {
            get { return viewSiteControl; }
        }
        public override void SetStatus(ICollection<string> statusMessages) {
        }
        public override IActionContainer DefaultContainer {
            get { return null; }
        }
        public void FocusFindEditor() {
        }
        #region IWizardTemplate Members
        void IWizardTemplate.SetCurrentStepCaption(string caption) {
            // InnerText renders the step caption as plain text rather than markup.
            this.WSC.InnerText = caption;
        }
        void IWizardTemplate.SetCurrentStepDescription(string description) {
            // The description is inserted as raw HTML, and each carriage return becomes a line
            // break. For example, "First\rSecond" shows as two lines. A null description is still
            // assigned and then hides the element.
            WSD.InnerHtml = description;
            if (description != null) {
                WSD.Visible = true;
                WSD.InnerHtml = WSD.InnerHtml.Replace("\r", "<br/>");
            } else {
                WSD.Visible = false;
            }
        }
        void IWizardTemplate.SetCurrentStepIndex(int index, int count) {
        }
        void IWizardTemplate.SetWizardCaption(string caption) {
            // The caption is shown in the caption control and also stored for the header script
            // that OnLoad builds.
            viewCaptionControl.Control.Text = caption;
            this._wizardCaption = caption;
        }
        public void SetLogoInfo(DevExpress.ExpressApp.Utils.ImageInfo image) {
            // The image argument is dereferenced without a check, so it must not be null. Its
            // ImageUrl becomes the logo's src.
            WizardLogo.Src = image.ImageUrl;
        }
        void IWizardTemplate.SetStepsList(IEnumerable<string> steps) {
        }
        #endregion
    }
}
