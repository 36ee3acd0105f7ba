// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxDocking {
    // The page's docking manager: renders nothing; its panels are the dock panels of the control
    // tree it is in. At its Init it writes the client panel bag, ASPxClientDockPanelBag, into the page
    // ahead of the window's scripts (which may reset it): its instance holds the client panels by id.
    public class ASPxDockManager : ASPxWebControl {
        protected override void OnInit(EventArgs e) {
            base.OnInit(e);
            Page.ClientScript.RegisterClientScriptBlock(typeof(ASPxDockManager), "ASPxClientDockPanelBag", "window.ASPxClientDockPanelBag = { instance: null };", true);
        }
        public IList<ASPxDockPanel> Panels {
            get {
                Control root = this;
                while (root.Parent != null) root = root.Parent;
                return Descendants(root).OfType<ASPxDockPanel>().ToList();
            }
        }
        private static IEnumerable<Control> Descendants(Control control) {
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }
        protected override void Render(HtmlTextWriter writer) {
        }
    }

    // A panel: a <div> with a header line (its text) and its controls; hidden on the client when not
    // ClientVisible; its settings and client handlers are written as data-* attributes. Its client
    // object (SetVisible, Show), put in the client panel bag's instance, runs its client Init as the
    // page loads.
    public class ASPxDockPanel : ASPxWebControl {
        private readonly ClientSideEvents clientSideEvents = new ClientSideEvents();
        public ASPxDockPanel() {
            ShowHeader = true;
            ClientVisible = true;
        }
        public string HeaderText { get; set; }
        public bool ShowHeader { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowPinButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowCollapseButton { get; set; }
        public bool ShowMaximizeButton { get; set; }
        public bool AllowResize { get; set; }
        public ResizingMode ResizingMode { get; set; }
        public bool ClientVisible { get; set; }
        public ClientSideEvents ClientSideEvents { get { return clientSideEvents; } }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            base.AddAttributesToRender(writer);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "DockPanel");
            if (!ClientVisible) writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none");
            var settings = new Dictionary<string, bool> { { "footer", ShowFooter }, { "close", ShowCloseButton }, { "pin", ShowPinButton },
                { "refresh", ShowRefreshButton }, { "collapse", ShowCollapseButton }, { "maximize", ShowMaximizeButton }, { "resize", AllowResize } };
            foreach (var setting in settings) writer.AddAttribute("data-" + setting.Key, setting.Value ? "true" : "false");
            writer.AddAttribute("data-resizing", ResizingMode.ToString());
            clientSideEvents.AddTo(writer);
        }
        protected override void OnPreRender(EventArgs e) {
            base.OnPreRender(e);
            Page.ClientScript.RegisterStartupScript(GetType(), ClientID, "(function() { var element = document.getElementById('" + ClientID + "');"
                + " var s = { SetVisible: function(visible) { element.style.display = visible ? '' : 'none'; }, Show: function() { this.SetVisible(true); } };"
                + " var bag = ASPxClientDockPanelBag; (bag.instance = bag.instance || {})['" + ClientID + "'] = s;"
                + (clientSideEvents.Init != null ? " (" + clientSideEvents.Init + ")(s, {});" : "") + " })();", true);
        }
        protected override void RenderContents(HtmlTextWriter writer) {
            if (ShowHeader) {
                writer.AddAttribute(HtmlTextWriterAttribute.Class, "DockPanelHeader");
                writer.RenderBeginTag(HtmlTextWriterTag.Div);
                writer.WriteEncodedText(HeaderText ?? string.Empty);
                writer.RenderEndTag();
            }
            base.RenderContents(writer);
        }
    }
}
