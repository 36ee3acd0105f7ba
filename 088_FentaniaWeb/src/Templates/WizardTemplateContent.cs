/*
 * Builds a wizard dialog template in code. FrameworkInitialize assembles, in page order, a hidden
 * header with the view image and caption, a step caption and description, an error area, the view
 * site and a right-aligned row of wizard action buttons, each inside its own update panel. The
 * IWizardTemplate setters write the step caption, step description and wizard caption into those
 * controls. OnLoad emits a startup script that copies the view image and wizard caption into the
 * active popup's header, so the wizard caption must be set before OnLoad runs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Web;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.Controls;
using Fentania.Templates;
using WebControls = System.Web.UI.WebControls;

namespace Fentania.Web.Templates {
    public class WizardTemplateContent : TemplateContent, IWizardTemplate, IFrameTemplate {
        /// <summary>
        /// Set by SetWizardCaption and read only when OnLoad builds its script; while it is still
        /// null, JavaScriptStringEncode yields an empty string and the popup header text is set to
        /// ''.
        /// </summary>
        private string _wizardCaption ;
        /// <summary>
        /// These control fields are assigned by the Create methods during BuildLayout, so they stay
        /// null until FrameworkInitialize has run.
        /// </summary>
        protected XafUpdatePanel UPVH;
        protected ViewImageControl viewImageControl;
        protected ViewCaptionControl viewCaptionControl;
        protected XafUpdatePanel UPWSC;
        protected HtmlGenericControl WSC;
        protected HtmlGenericControl WSD;
        protected XafUpdatePanel UPEI;
        protected ErrorInfoControl ErrorInfo;
        protected WebControls.Table Table1;
        protected WebControls.TableRow TableRow2;
        protected WebControls.TableCell ViewSite;
        protected XafUpdatePanel UPVSC;
        protected DevExpress.ExpressApp.Web.Controls.ViewSiteControl viewSiteControl;
        protected WebControls.TableRow TableRow3;
        protected WebControls.TableCell TableCell4;
        protected XafUpdatePanel UPACH;
        protected ActionContainerHolder actionContainerHolder;

        public WizardTemplateContent() {
            // Gives the control an application-relative path as a parsed user control would have;
            // the layout itself comes from BuildLayout, not from markup.
            AppRelativeVirtualPath = "~/WizardTemplateContent.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree right after base initialization sets every field before OnLoad,
            // the IWizardTemplate setters and ViewSiteControl dereference them.
            BuildLayout();
        }

        private void BuildLayout() {
            // Children are appended in document order, so each literal HTML fragment must stay
            // between the controls it wraps: the outer Dialog div, the hidden header, the caption
            // row holding the step panel, the content cell with error panel and view site table,
            // the actions row, then the closing tags. Moving one fragment breaks the table markup.
            AddContent(this,
                new LiteralControl("\r\n<div class=\"Dialog\">\r\n    "),
                CreateHeaderPanel(),
                new LiteralControl("\r\n    <table class=\"DialogContent Content\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" \r\n\t\twidth=\"100%\">\r\n\t    <tr class=\"ContentCaption\" style=\"border: 1px solid #C0C0C0; background-color: #99CCFF; height: 50px;\">\r\n\t\t    <td style=\" padding-left: 30px; padding-bottom: 10px;\">\r\n                "),
                CreateStepPanel(),
                new LiteralControl("\r\n\t\t\t\t</td>\r\n\t    </tr>\r\n        <tr>\r\n            <td class=\"ContentCell\">\r\n                "),
                CreateErrorPanel(),
                new LiteralControl("\r\n                "),
                CreateViewSiteTable(),
                new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "),
                CreateActionsRow(),
                new LiteralControl("\r\n    </table>\r\n</div>\r\n"));
        }

        private static void AddContent(Control parent, params Control[] children) {
            // AddParsedSubObject adds each child the way the page parser adds markup children, so
            // literals and server controls land in the order given.
            IParserAccessor accessor = parent;
            foreach (Control child in children) {
                accessor.AddParsedSubObject(child);
            }
        }

        private XafUpdatePanel CreateUpdatePanel(string id, params Control[] children) {
            // Each region gets a new panel with the page's theme skin, its own ID and the given
            // children in order.
            XafUpdatePanel panel = new XafUpdatePanel();
            panel.ApplyStyleSheetSkin(Page);
            panel.ID = id;
            AddContent(panel, children);
            return panel;
        }

        private XafUpdatePanel CreateHeaderPanel() {
            viewImageControl = new ViewImageControl();
            viewImageControl.ID = "viewImageControl";
            // The small image is used; the OnLoad script reads its client src to set the popup
            // header image.
            viewImageControl.Control.UseLargeImage = false;
            viewCaptionControl = new ViewCaptionControl();
            viewCaptionControl.ID = "viewCaptionControl";
            viewCaptionControl.DetailViewCaptionMode = default(DetailViewCaptionMode);
            // The image and caption sit in a display:none div, so they never show on the page
            // itself.
            UPVH = CreateUpdatePanel("UPVH",
                new LiteralControl("\r\n        <div style=\"display: none\">\r\n            "),
                viewImageControl,
                new LiteralControl("\r\n            "),
                viewCaptionControl,
                new LiteralControl("\r\n        </div>\r\n    "));
            return UPVH;
        }

        private XafUpdatePanel CreateStepPanel() {
            // The h2 and span start with the placeholder texts Wizard and Description, which stay
            // until the IWizardTemplate setters replace them.
            WSC = new HtmlGenericControl("h2");
            WSC.ID = "WSC";
            WSC.Attributes["class"] = "WizardStepCaption";
            WSC.Attributes["style"] = "margin-bottom: 0px;";
            AddContent(WSC, new LiteralControl("Wizard"));
            WSD = new HtmlGenericControl("span");
            WSD.ID = "WSD";
            WSD.Attributes["class"] = "WizardStepDescription";
            AddContent(WSD, new LiteralControl("Description"));
            UPWSC = CreateUpdatePanel("UPWSC",
                new LiteralControl("\r\n\t\t\t    "),
                WSC,
                new LiteralControl("\r\n\t\t\t\t"),
                WSD,
                new LiteralControl("\r\n\t\t\t\t"));
            return UPWSC;
        }

        private XafUpdatePanel CreateErrorPanel() {
            ErrorInfo = new ErrorInfoControl();
            ErrorInfo.ApplyStyleSheetSkin(Page);
            ErrorInfo.ID = "ErrorInfo";
            ErrorInfo.Attributes["Style"] = "margin: 10px 0px 10px 0px";
            UPEI = CreateUpdatePanel("UPEI",
                new LiteralControl("\r\n                    "),
                ErrorInfo,
                new LiteralControl("\r\n                "));
            return UPEI;
        }

        private WebControls.Table CreateViewSiteTable() {
            // The view site is a full-width table with one row and one cell; the cell holds the
            // update panel around viewSiteControl, which the ViewSiteControl property hands to the
            // framework.
            Table1 = new WebControls.Table();
            Table1.ApplyStyleSheetSkin(Page);
            Table1.ID = "Table1";
            Table1.Width = WebControls.Unit.Percentage(100);
            Table1.BorderWidth = WebControls.Unit.Pixel(0);
            Table1.CellPadding = 0;
            Table1.CellSpacing = 0;
            TableRow2 = new WebControls.TableRow();
            TableRow2.ApplyStyleSheetSkin(Page);
            TableRow2.ID = "TableRow2";
            Table1.Rows.Add(TableRow2);
            ViewSite = new WebControls.TableCell();
            ViewSite.ApplyStyleSheetSkin(Page);
            ViewSite.ID = "ViewSite";
            TableRow2.Cells.Add(ViewSite);
            viewSiteControl = new DevExpress.ExpressApp.Web.Controls.ViewSiteControl();
            viewSiteControl.ID = "viewSiteControl";
            UPVSC = CreateUpdatePanel("UPVSC",
                new LiteralControl("\r\n                                "),
                viewSiteControl,
                new LiteralControl("\r\n                            "));
            // The panel goes into the cell, not the table, because a Table takes only rows and a
            // row only cells.
            AddContent(ViewSite, UPVSC);
            return Table1;
        }

        private WebControls.TableRow CreateActionsRow() {
            TableRow3 = new WebControls.TableRow();
            TableRow3.ApplyStyleSheetSkin(Page);
            TableRow3.ID = "TableRow3";
            TableRow3.Attributes["style"] = "height: 10px;";
            TableCell4 = new WebControls.TableCell();
            TableCell4.ApplyStyleSheetSkin(Page);
            TableCell4.ID = "TableCell4";
            TableCell4.HorizontalAlign = WebControls.HorizontalAlign.Right;
            TableCell4.Attributes["Style"] = "padding-bottom: 10px";
            TableRow3.Cells.Add(TableCell4);
            actionContainerHolder = new ActionContainerHolder();
            actionContainerHolder.ApplyStyleSheetSkin(Page);
            actionContainerHolder.ID = "actionContainerHolder";
            // Actions render as a horizontal strip of image buttons; with ItemAutoWidth off and
            // the menu at full width aligned right, items keep their own width and line up at the
            // right edge.
            actionContainerHolder.ContainerStyle = ActionContainerStyle.Buttons;
            actionContainerHolder.Orientation = ActionContainerOrientation.Horizontal;
            actionContainerHolder.PaintStyle = ActionItemPaintStyle.Image;
            // Only actions in the WizardActions and Diagnostic categories, separated by a
            // semicolon, appear in this holder.
            actionContainerHolder.Categories = "WizardActions;Diagnostic";
            actionContainerHolder.Menu.Width = WebControls.Unit.Percentage(100);
            actionContainerHolder.Menu.ItemAutoWidth = false;
            actionContainerHolder.Menu.HorizontalAlign = WebControls.HorizontalAlign.Right;
            UPACH = CreateUpdatePanel("UPACH",
                new LiteralControl("\r\n                    "),
                actionContainerHolder,
                new LiteralControl("\r\n                "));
            AddContent(TableCell4, UPACH);
            return TableRow3;
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            DevExpress.ExpressApp.Web.WebWindow window = WebWindow.CurrentRequestWindow;
            // Without a current request window no script is registered and no PagePreRender
            // handler is attached, so the popup header keeps what it had.
            if (window != null) {
                // In the format string, {{ and }} emit literal JavaScript braces while {0} and {1}
                // take the image client ID and the encoded caption. The script acts only when a
                // popup is active in the parent window: it copies a non-empty image src and sets
                // the header text. The lines starting with // go out as JavaScript comments and do
                // not run. JavaScriptStringEncode escapes quotes and backslashes, so a caption
                // with an apostrophe cannot end the single-quoted literal.
                string script = string.Format(
                    @" 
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
                    }}", viewImageControl.Control.ClientID, HttpUtility.JavaScriptStringEncode(_wizardCaption));
                window.RegisterStartupScript("UpdatePopupControlHeader", script, true);
                // This handler is removed in OnUnload, so the window drops its reference to this
                // control when the request ends.
                window.PagePreRender += window_PagePreRender;
            }
        }
        protected override void OnUnload(EventArgs e) {
            if (WebWindow.CurrentRequestWindow != null) {
                WebWindow.CurrentRequestWindow.PagePreRender -= window_PagePreRender;
            }
            base.OnUnload(e);
        }
        void window_PagePreRender(object sender, EventArgs e) {
        }
        public ICollection<IActionContainer> GetContainers() {
            return null;
        }
        public void SetView(View view) {
        }
        public override object ViewSiteControl {
            // Returns the control created in CreateViewSiteTable; null if read before
            // FrameworkInitialize.
            get { return viewSiteControl; }
        }
        public override void SetStatus(ICollection<string> statusMessages) {
        }
        public override IActionContainer DefaultContainer {
            get { return null; }
        }
        public void FocusFindEditor() {
        }
        
        void IWizardTemplate.SetCurrentStepCaption(string caption) {
            // InnerText HTML-encodes its value, so markup in a step caption shows as literal text.
            this.WSC.InnerText = caption;
        }

        void IWizardTemplate.SetCurrentStepDescription(string description) {
            // Unlike the caption, the description is written as raw HTML.
            this.WSD.InnerHtml = description;
            if(description != null) {
                this.WSD.Visible = true;
                // Carriage returns become line breaks: "One\r\nTwo" turns into "One<br/>\nTwo" and
                // renders on two lines.
                this.WSD.InnerHtml = this.WSD.InnerHtml.Replace("\r", "<br/>");
            } else {
                // A null description hides the span; the assignment above has already cleared the
                // previous step's text.
                this.WSD.Visible = false;
            }
        }

        void IWizardTemplate.SetCurrentStepIndex(int index, int count) {
        }

        void IWizardTemplate.SetWizardCaption(string caption) {
            
            // The caption goes to the hidden caption control and to _wizardCaption; the popup
            // header shows it only if this runs before OnLoad builds the script.
            viewCaptionControl.Control.Text = caption;
            _wizardCaption = caption;
        }
        public void SetLogoInfo(ImageInfo image)
        {

        }
        void IWizardTemplate.SetStepsList(IEnumerable<string> steps) {
        }
    }
}
