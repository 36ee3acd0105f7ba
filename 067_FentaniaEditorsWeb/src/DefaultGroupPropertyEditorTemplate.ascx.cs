/*
 * Builds a group editor block in code. A header row holds a show/hide image, the caption and
 * "LocalEdit" link actions. Below it, a panel holds the view site and the "LocalUpdate" buttons.
 * SetCaption only stores the text, and Render writes it into the caption literal, so the caption
 * can be set any time before rendering. SetShow hides or shows the whole lower panel and swaps the
 * header image. It uses controls created in FrameworkInitialize, so it must not run before that.
 */
namespace Fentania.Editors.Web {
    using DevExpress.ExpressApp.Templates;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Web;
    using DevExpress.ExpressApp.Web.Templates;
    using DevExpress.ExpressApp.Web.Layout;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using DevExpress.ExpressApp.Web.Templates.ActionContainers;

    [ParentControlCssClass("NestedFrameControl")]
    public partial class DefaultGroupPropertyEditorTemplate : NestedFrameControlBase, IGroupPropertyEditorTemplate {
        /// <summary>
        /// Held until Render; if it is still null at that point, a placeholder text is shown.
        /// </summary>
        private string _caption;
        private LiteralControl _captionLiteral;

        /// <summary>
        /// The template is created with new (no markup is loaded), so the controls of
        /// DefaultGroupPropertyEditorTemplate.ascx are built here.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The HTML is made from literal fragments around child controls, so the order of the
            // Controls.Add calls sets the nesting. Each opening div must be matched by a later
            // closing literal.
            Controls.Add(new LiteralControl("<div class=\"NestedFrame\"><div style=\"display: table; width: auto;\"><div style=\"display: table-cell; padding: 3px 5px; vertical-align: middle;\">"));
            hideShowImage = new Image { ID = "hideShowImage" };
            Controls.Add(hideShowImage);
            Controls.Add(new LiteralControl("</div><div style=\"display: table-cell; padding: 3px 5px; vertical-align: middle; font-family: Verdana, Tahoma, Arial, Helvetica, sans-serif; font-size: 19px;color: black\">"));
            _captionLiteral = new LiteralControl();
            Controls.Add(_captionLiteral);
            Controls.Add(new LiteralControl("</div><div style=\"display: table-cell; padding: 3px 5px; vertical-align: middle;\">"));
            // Each action container holder sits inside its own update panel. The header one gets
            // horizontal caption-only links for the "LocalEdit" category.
            XUP1 = new XafUpdatePanel { ID = "XUP1" };
            ACH1 = new ActionContainerHolder { ID = "ACH1", ContainerStyle = ActionContainerStyle.Links, PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Caption, Orientation = ActionContainerOrientation.Horizontal, Categories = "LocalEdit" };
            XUP1.Controls.Add(ACH1);
            Controls.Add(XUP1);
            Controls.Add(new LiteralControl("</div></div>"));
            // The view site and the "LocalUpdate" buttons share this panel, so SetShow hides them
            // together while the header stays visible.
            viewSitePanel = new Panel { ID = "viewSitePanel" };
            viewSitePanel.Style["padding"] = "5px";
            viewSiteControl = new DevExpress.ExpressApp.Web.Controls.ViewSiteControl { ID = "viewSiteControl" };
            viewSiteControl.CssClass = "NestedFrameViewSite";
            viewSitePanel.Controls.Add(viewSiteControl);
            XUP2 = new XafUpdatePanel { ID = "XUP2" };
            ACH2 = new ActionContainerHolder { ID = "ACH2", ContainerStyle = ActionContainerStyle.Buttons, PaintStyle = DevExpress.ExpressApp.Templates.ActionItemPaintStyle.Caption, Orientation = ActionContainerOrientation.Horizontal, Categories = "LocalUpdate" };
            XUP2.Controls.Add(ACH2);
            viewSitePanel.Controls.Add(XUP2);
            Controls.Add(viewSitePanel);
            Controls.Add(new LiteralControl("</div>"));
        }

        protected override void Render(HtmlTextWriter writer) {
            // The caption is read here, not in SetCaption, so the last value set before rendering
            // is the one shown.
            _captionLiteral.Text = _caption ?? "Caption is undefined";
            base.Render(writer);
        }

        /// <summary>
        /// The last value passed to SetShow.
        /// </summary>
        private bool _isShown;

        public override IActionContainer DefaultContainer {
            // No action container is offered as the default.
            get { return null; }
        }

        protected override ContextActionsMenu CreateContextMenu() {
            return new ContextActionsMenu(this);
        }

        public void SetCaption(string caption) {
            _caption = caption;
        }

        public void SetShow(bool show) {
            _isShown = show;
            UpdateIsShown(_isShown);
        }

        /// <summary>
        /// When the panel is shown, the switcher shows the image named "GroupEditor_Hide";
        /// otherwise it shows "GroupEditor_Show".
        /// </summary>
        private void UpdateIsShown(bool isShown) {
            viewSitePanel.Visible = isShown;
            hideShowImage.ImageUrl = isShown ? ImageLoader.Instance.GetImageInfo("GroupEditor_Hide").ImageUrl : ImageLoader.Instance.GetImageInfo("GroupEditor_Show").ImageUrl;
        }

        public Panel ContentPanel {
            get { return viewSitePanel; }
        }

        /// <summary>
        /// Exposed so the caller can attach the toggle behaviour to the header image.
        /// </summary>
        public WebControl Switcher
        {
            get { return hideShowImage; }
        }
    }
}
