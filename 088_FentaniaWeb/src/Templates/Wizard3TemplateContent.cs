/*
 * Builds in code a wizard page with a list of steps in the left column and, on the right, the step
 * caption and description above the error info and the current view, with the wizard buttons in a
 * bottom row. BuildLayout creates the control fields during FrameworkInitialize, so the
 * IWizardTemplate setters that write to them work only after that. SetStepsList and
 * SetCurrentStepIndex fill StepsInformer and select one of its entries. SetWizardCaption fills the
 * hidden caption control and also keeps the text that OnLoad sends to the popup header script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.Controls;
using Fentania.Templates;
using Fentania.Web.Controls;

namespace Fentania.Web.Templates {
    /// <summary>
    /// Wizard page template (context Wizard3) that lists the wizard's steps beside the step's view,
    /// the current one in bold (WizardStepsInformer); caption, description, errors and the wizard
    /// buttons are laid out as in the other wizard templates. The controls are built in code.
    /// </summary>
    public class Wizard3TemplateContent : TemplateContent, IWizardTemplate, IFrameTemplate {
        /// <summary>
        /// Set by SetWizardCaption and read in OnLoad; stays null until the wizard sets a caption.
        /// </summary>
        private string _wizardCaption;
        protected ViewImageControl viewImageControl;
        protected ViewCaptionControl viewCaptionControl;
        protected WizardStepsInformer StepsInformer;
        protected HtmlGenericControl WSC;
        protected HtmlGenericControl WSD;
        protected ErrorInfoControl ErrorInfo;
        protected ViewSiteControl viewSiteControl;
        protected ActionContainerHolder actionContainerHolder;

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Unlike the Wizard2 template there is no type check here, so a derived class also
            // gets these controls.
            BuildLayout();
        }

        private void BuildLayout() {
            viewImageControl = new ViewImageControl { ID = "viewImageControl" };
            viewImageControl.Control.UseLargeImage = false;
            viewCaptionControl = new ViewCaptionControl { ID = "viewCaptionControl" };
            StepsInformer = new WizardStepsInformer { ID = "StepsInformer" };
            WSC = new HtmlGenericControl("h2") { ID = "WSC", InnerText = "Wizard" };
            WSC.Attributes["class"] = "WizardStepCaption";
            WSD = new HtmlGenericControl("span") { ID = "WSD", InnerText = "Description" };
            WSD.Attributes["class"] = "WizardStepDescription";
            ErrorInfo = new ErrorInfoControl { ID = "ErrorInfo" };
            viewSiteControl = new ViewSiteControl { ID = "viewSiteControl" };
            actionContainerHolder = new ActionContainerHolder { ID = "actionContainerHolder", ContainerStyle = ActionContainerStyle.Buttons,
                Orientation = ActionContainerOrientation.Horizontal, PaintStyle = ActionItemPaintStyle.Image, Categories = "WizardActions;Diagnostic" };
            actionContainerHolder.Menu.HorizontalAlign = HorizontalAlign.Right;
            // The literals open and close the table around the controls; the order is the HTML order.
            foreach (Control control in new Control[] {
                new LiteralControl("<div class=\"Dialog\"><div style=\"display: none\">"), viewImageControl, viewCaptionControl,
                new LiteralControl("</div><table class=\"DialogContent Content\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td rowspan=\"2\" style=\"width: 200px; vertical-align: top;\">"),
                StepsInformer, new LiteralControl("</td><td class=\"ContentCaption\" style=\"padding-left: 30px; padding-bottom: 10px;\">"), WSC, WSD,
                new LiteralControl("</td></tr><tr><td class=\"ContentCell\">"), ErrorInfo, viewSiteControl,
                new LiteralControl("</td></tr><tr><td colspan=\"2\" style=\"text-align: right; padding-bottom: 10px\">"), actionContainerHolder,
                new LiteralControl("</td></tr></table></div>") }) {
                Controls.Add(control);
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // The script is registered only while a current request window exists; otherwise the
            // popup header is left unchanged.
            WebWindow window = WebWindow.CurrentRequestWindow;
            if (window != null) {
                // Sets the parent window's popup header to the wizard caption, as the other wizard
                // templates do.
                string script = string.Format(@"
                    var activePopupControl = GetActivePopupControl(window.parent);
                    if (activePopupControl != null) activePopupControl.SetHeaderText('{0}');", HttpUtility.JavaScriptStringEncode(_wizardCaption));
                // JavaScriptStringEncode above escapes quotes and control characters, so the
                // caption cannot end the single-quoted literal early; the script looks up the
                // active popup in the parent frame and does nothing if there is none.
                window.RegisterStartupScript("UpdatePopupControlHeader", script, true);
            }
        }
        public ICollection<IActionContainer> GetContainers() {
            return null;
        }
        public void SetView(DevExpress.ExpressApp.View view) {
        }
        /// <summary>
        /// Returns the control created in BuildLayout, so it is null before FrameworkInitialize has
        /// run.
        /// </summary>
        public override object ViewSiteControl {
            get { return viewSiteControl; }
        }
        public override void SetStatus(ICollection<string> statusMessages) {
        }
        public override IActionContainer DefaultContainer {
            get { return null; }
        }

        void IWizardTemplate.SetCurrentStepCaption(string caption) {
            // InnerText is HTML-encoded on render, so the caption shows as plain text.
            WSC.InnerText = caption;
        }
        /// <summary>
        /// As in the other wizard templates: written as HTML, each carriage return a line break; a
        /// null description hides the span.
        /// </summary>
        void IWizardTemplate.SetCurrentStepDescription(string description) {
            // Assigned before the null check, so the previous text is replaced in both branches.
            WSD.InnerHtml = description;
            if (description != null) {
                WSD.Visible = true;
                // Example: "First\r\nSecond" becomes "First<br/>\nSecond"; a lone "\n" is left as
                // it is.
                WSD.InnerHtml = WSD.InnerHtml.Replace("\r", "<br/>");
            } else {
                WSD.Visible = false;
            }
        }
        /// <summary>
        /// The index is 1-based (the wizard passes the third step as 3).
        /// </summary>
        void IWizardTemplate.SetCurrentStepIndex(int index, int count) {
            // SelectedIndex is 0-based, so the third step (index 3) selects entry 2.
            StepsInformer.SelectedIndex = index - 1;
        }
        void IWizardTemplate.SetWizardCaption(string caption) {
            // The caption goes to the hidden caption control and to _wizardCaption, which OnLoad
            // reads, so it must be set before OnLoad for the popup header to show it.
            viewCaptionControl.Control.Text = caption;
            _wizardCaption = caption;
        }
        public void SetLogoInfo(ImageInfo image) {
            viewImageControl.Control.ImageUrl = image.ImageUrl;
        }
        void IWizardTemplate.SetStepsList(IEnumerable<string> steps) {
            // Cast<object> only changes the element type for SetItems; a null list throws
            // ArgumentNullException from Cast.
            StepsInformer.SetItems(steps.Cast<object>());
        }
    }
}
