/*
 * Builds in code the control tree of the two-column wizard page: a hidden panel with the view's
 * image and caption, a logo cell, the step caption and description, the error panel, a table
 * holding the view site, and a bottom row with the wizard buttons. FrameworkInitialize calls
 * BuildLayout only for this exact type, so a derived class that builds its own controls does not
 * get a second set. BuildLayout first creates each control and wraps most of them in
 * XafUpdatePanel instances through Panel. It then adds everything to the template in render order,
 * with literal strings supplying the surrounding HTML.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Web.Controls;
using DevExpress.ExpressApp.Web.Templates;
using DevExpress.ExpressApp.Web.Templates.ActionContainers;
using DevExpress.ExpressApp.Web.Templates.Controls;

namespace Fentania.Web.Templates {
    /// <summary>
    /// The controls of Wizard2TemplateContent.ascx (FentaniaVS/FentaniaWeb/Templates), built in code
    /// as WizardTemplateContent builds its own, so that the class works made by type (BaseFentaniaPage).
    /// A class compiled from the .ascx builds them itself.
    /// </summary>
    public partial class Wizard2TemplateContent {
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Compares the runtime type exactly rather than using 'is', so every derived type
            // skips this call.
            if (GetType() == typeof(Wizard2TemplateContent)) BuildLayout();
        }

        private void BuildLayout() {
            viewImageControl = new ViewImageControl { ID = "viewImageControl" };
            viewImageControl.Control.UseLargeImage = false;
            viewCaptionControl = new ViewCaptionControl { ID = "viewCaptionControl", DetailViewCaptionMode = DetailViewCaptionMode.ViewCaption };
            // The image and caption controls are rendered inside a div with display: none, so they
            // stay in the page but are not shown; the two literals must enclose them in this
            // order.
            UPVH = Panel("UPVH", new LiteralControl("<div style=\"display: none\">"), viewImageControl, viewCaptionControl, new LiteralControl("</div>"));
            WizardLogo = new HtmlImage { ID = "WizardLogo", Alt = "" };
            WizardLogo.Attributes["style"] = "width:100%;height: 100%;";
            WSC = new HtmlGenericControl("h2") { ID = "WSC", InnerText = "Wizard" };
            WSC.Attributes["class"] = "WizardStepCaption";
            WSC.Attributes["style"] = "margin-bottom: 0px;";
            WSD = new HtmlGenericControl("span") { ID = "WSD", InnerText = "Description" };
            WSD.Attributes["class"] = "WizardStepDescription";
            UPWSC = Panel("UPWSC", WSC, WSD);
            ErrorInfo = new ErrorInfoControl { ID = "ErrorInfo" };
            ErrorInfo.Attributes["Style"] = "margin: 10px 0px 10px 0px";
            UPEI = Panel("UPEI", ErrorInfo);
            viewSiteControl = new ViewSiteControl { ID = "viewSiteControl" };
            UPVSC = Panel("UPVSC", viewSiteControl);
            ViewSite = new TableCell { ID = "ViewSite" };
            ViewSite.Controls.Add(UPVSC);
            TableRow2 = new TableRow { ID = "TableRow2" };
            TableRow2.Cells.Add(ViewSite);
            Table1 = new Table { ID = "Table1", Width = Unit.Percentage(100), BorderWidth = Unit.Pixel(0), CellPadding = 0, CellSpacing = 0 };
            Table1.Rows.Add(TableRow2);
            // The holder shows the actions of the two semicolon-separated categories as horizontal
            // image buttons; the menu settings below stretch it to the full width and push the
            // buttons to the right.
            actionContainerHolder = new ActionContainerHolder { ID = "actionContainerHolder", ContainerStyle = ActionContainerStyle.Buttons,
                Orientation = ActionContainerOrientation.Horizontal, PaintStyle = ActionItemPaintStyle.Image, Categories = "WizardActions;Diagnostic" };
            actionContainerHolder.Menu.Width = Unit.Percentage(100);
            actionContainerHolder.Menu.ItemAutoWidth = false;
            actionContainerHolder.Menu.HorizontalAlign = HorizontalAlign.Right;
            UPACH = Panel("UPACH", actionContainerHolder);
            TableCell4 = new TableCell { ID = "TableCell4", HorizontalAlign = HorizontalAlign.Right, ColumnSpan = 2 };
            TableCell4.Attributes["Style"] = "padding-bottom: 10px";
            TableCell4.Controls.Add(UPACH);
            // This row is not put in Table1: the final Add places it among the literals, so it
            // renders as the last row of the outer markup table, with its cell spanning both
            // columns.
            TableRow3 = new TableRow { ID = "TableRow3" };
            TableRow3.Attributes["style"] = "height: 10px;";
            TableRow3.Cells.Add(TableCell4);
            // The literals open and close the markup around the controls, in the order of the .ascx.
            Add(this, new LiteralControl("<div class=\"Dialog\">"), UPVH,
                new LiteralControl("<table class=\"DialogContent Content\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr style=\" height: 50px;\"><td rowspan=\"2\" style=\"width:120px;height: 300px;\">"),
                WizardLogo, new LiteralControl("</td><td class=\"ContentCaption\" style=\" padding-left: 30px; padding-bottom: 10px;\">"), UPWSC,
                new LiteralControl("</td></tr><tr><td class=\"ContentCell\">"), UPEI, Table1, new LiteralControl("</td></tr>"), TableRow3,
                new LiteralControl("</table></div>"));
        }

        /// <summary>
        /// Creates an update panel with the given ID and adds the children in argument order; with
        /// no children the panel is empty.
        /// </summary>
        private static XafUpdatePanel Panel(string id, params Control[] children) {
            XafUpdatePanel panel = new XafUpdatePanel { ID = id };
            Add(panel, children);
            return panel;
        }

        /// <summary>
        /// Appends in array order, which becomes the render order of the parent.
        /// </summary>
        private static void Add(Control parent, params Control[] children) {
            foreach (Control child in children) parent.Controls.Add(child);
        }
    }
}
