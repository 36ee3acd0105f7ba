// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxMenu;

namespace DevExpress.Web.ASPxTabControl {
    // Tabs: a button per tab page (its postback makes the tab active, kept in a cookie when
    // SaveStateToCookies), then each page's controls, only the active page's shown.
    public class ASPxPageControl : ASPxWebControl, INamingContainer {
        private TabPage activeTabPage;

        public ASPxPageControl() {
            TabPages = new TabPageCollection(this);
        }
        public TabPageCollection TabPages { get; private set; }
        /// <summary>
        /// Tab state is kept as the active tab's name, written when a header is clicked.
        /// </summary>
        public bool SaveStateToCookies { get; set; }
        public string SaveStateToCookiesID { get; set; }
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        public event CustomJSPropertiesEventHandler CustomJSProperties;
        public TabPage ActiveTabPage {
            get { return activeTabPage != null && TabPages.Contains(activeTabPage) ? activeTabPage : TabPages.FirstOrDefault(); }
            set { activeTabPage = value; }
        }
        internal void TabPagesChanged() {
            ChildControlsCreated = false;
        }
        protected string GetStateCookieName() {
            return string.IsNullOrEmpty(SaveStateToCookiesID) ? ID : SaveStateToCookiesID;
        }
        protected string GetCookie(string name) {
            HttpCookie cookie = HttpContext.Current != null ? HttpContext.Current.Request.Cookies[name] : null;
            return cookie != null ? cookie.Value : null;
        }
        // The saved state is the active tab's name.
        protected void LoadClientStateInternal() {
            TabPage page = TabPages.FindByName(GetCookie(GetStateCookieName()));
            if (page != null) ActiveTabPage = page;
        }
        private void Activate(TabPage page) {
            ActiveTabPage = page;
            if (SaveStateToCookies && HttpContext.Current != null) HttpContext.Current.Response.Cookies.Add(new HttpCookie(GetStateCookieName(), page.Name));
        }
        protected override void CreateChildControls() {
            Controls.Clear();
            foreach (TabPage page in TabPages) {
                // Each header is a server button, so switching tabs posts the page back.
                // DevExpress switches tabs in the browser unless AutoPostBack is on.
                Button header = new Button { ID = "h" + TabPages.IndexOf(page), CausesValidation = false };
                TabPage clicked = page;
                header.Click += delegate { Activate(clicked); };
                Controls.Add(header);
            }
            foreach (TabPage page in TabPages) Controls.Add(page.Content);
        }
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            ClientSideEvents.AddTo(writer);
            ASPxMenuBase.WriteJSProperties(this, CustomJSProperties, writer);
            base.AddAttributesToRender(writer);
        }
        protected override void Render(HtmlTextWriter writer) {
            EnsureChildControls();
            for (int i = 0; i < TabPages.Count; i++) {
                Button header = (Button)Controls[i];
                header.Text = TabPages[i].Text;
                header.ToolTip = TabPages[i].ToolTip;
                TabPages[i].Content.Visible = TabPages[i] == ActiveTabPage;
            }
            base.Render(writer);
        }
    }

    public class TabBase {
        public TabBase(string text, string name) {
            Text = text;
            Name = name;
        }
        public string Text { get; set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// Held but never rendered: the header buttons show only Text and ToolTip.
        /// </summary>
        public ImageProperties TabImage { get; } = new ImageProperties();
    }

    public class TabPage : TabBase {
        internal readonly TabPageContent Content = new TabPageContent();

        public TabPage(string text, string name) : base(text, name) {
        }
        public object DataItem { get; set; }
        // The page's controls (a naming container of its own).
        public ControlCollection Controls { get { return Content.Controls; } }
        internal TabPageCollection Collection { get; set; }
        // Setting it moves the page to that place among the pages.
        public int VisibleIndex {
            get { return Collection != null ? Collection.IndexOf(this) : -1; }
            set {
                if (Collection == null) return;
                TabPageCollection collection = Collection;
                collection.Remove(this);
                collection.Insert(Math.Max(0, Math.Min(value, collection.Count)), this);
            }
        }
    }

    internal class TabPageContent : Control, INamingContainer {
    }

    public class TabPageCollection : Collection<TabPage> {
        private readonly ASPxPageControl owner;

        internal TabPageCollection(ASPxPageControl owner) {
            this.owner = owner;
        }
        public TabPage FindByName(string name) {
            return this.FirstOrDefault(p => p.Name == name);
        }
        protected override void InsertItem(int index, TabPage item) {
            base.InsertItem(index, item);
            item.Collection = this;
            item.Content.ID = "p" + (string.IsNullOrEmpty(item.Name) ? Count.ToString() : item.Name);
            owner.TabPagesChanged();
        }
        protected override void RemoveItem(int index) {
            this[index].Collection = null;
            base.RemoveItem(index);
            owner.TabPagesChanged();
        }
    }
}
