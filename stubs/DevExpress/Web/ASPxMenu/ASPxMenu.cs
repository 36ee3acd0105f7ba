// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxMenu {
    // A list of items: an item with a NavigateUrl is a link, one with a Template shows the template's
    // controls, any other is a submit button whose postback raises ItemClick. Sub-items are nested lists.
    public class ASPxMenu : ASPxMenuBase, INamingContainer {
        private readonly List<KeyValuePair<MenuItem, WebControl>> rendered = new List<KeyValuePair<MenuItem, WebControl>>();
        private readonly List<KeyValuePair<MenuItem, Control>> templates = new List<KeyValuePair<MenuItem, Control>>();

        public ASPxMenu() {
            Items = new MenuItemCollection(this, null);
            RootItem = new MenuItem { Items = Items };
            ItemAutoWidth = true;
        }
        public MenuItemCollection Items { get; private set; }
        // The item whose Items are the menu's.
        public MenuItem RootItem { get; private set; }
        public bool ItemAutoWidth { get; set; }
        public HorizontalAlign HorizontalAlign { get; set; }
        public Orientation Orientation { get; set; }
        /// <summary>
        /// AutoSeparators, Orientation, HorizontalAlign and ItemAutoWidth are stored but ignored
        /// when rendering in this stub, while DevExpress uses them to draw separators and lay out
        /// the items.
        /// </summary>
        public AutoSeparatorMode AutoSeparators { get; set; }
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            ClientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }

        internal void ItemsChanged() {
            ChildControlsCreated = false;
        }
        protected override void CreateChildControls() {
            Controls.Clear();
            rendered.Clear();
            templates.Clear();
            AddItems(this, Items);
        }
        private void AddItems(Control parent, MenuItemCollection items) {
            if (items.Count == 0) return;
            parent.Controls.Add(new LiteralControl("<ul>"));
            foreach (MenuItem item in items) {
                parent.Controls.Add(new LiteralControl("<li>"));
                if (item.Template != null) {
                    PlaceHolder holder = new PlaceHolder { ID = "t" + item.IndexPath };
                    item.Template.InstantiateIn(holder);
                    templates.Add(new KeyValuePair<MenuItem, Control>(item, holder));
                    parent.Controls.Add(holder);
                }
                else {
                    WebControl control;
                    if (!string.IsNullOrEmpty(item.NavigateUrl)) control = new HyperLink { ID = "l" + item.IndexPath, NavigateUrl = item.NavigateUrl, Target = item.Target ?? string.Empty };
                    else {
                        Button button = new Button { ID = "b" + item.IndexPath, CausesValidation = false };
                        MenuItem clicked = item;
                        button.Click += delegate { OnItemClick(clicked); };
                        control = button;
                    }
                    rendered.Add(new KeyValuePair<MenuItem, WebControl>(item, control));
                    parent.Controls.Add(control);
                }
                // Sub-items are written as a nested list that shows at once in this stub, unlike
                // DevExpress, which shows them in a pop-up submenu.
                AddItems(parent, item.Items);
                parent.Controls.Add(new LiteralControl("</li>"));
            }
            parent.Controls.Add(new LiteralControl("</ul>"));
        }
        protected virtual void OnItemClick(MenuItem item) {
            RaiseItemClick(item);
        }
        // The items' current text and state go to their controls just before they are written.
        protected override void Render(HtmlTextWriter writer) {
            EnsureChildControls();
            foreach (KeyValuePair<MenuItem, WebControl> pair in rendered) {
                MenuItem item = pair.Key;
                // Checked shows only as a "[x] " prefix in this stub and a click never changes it,
                // whereas in DevExpress clicking an item with a GroupName checks it and unchecks
                // the others of its group.
                string text = item.Checked ? "[x] " + item.Text : item.Text;
                Button button = pair.Value as Button;
                if (button != null) button.Text = text;
                HyperLink link = pair.Value as HyperLink;
                if (link != null) link.Text = text;
                pair.Value.Enabled = Usable(item);
                pair.Value.ToolTip = item.ToolTip;
                pair.Value.Visible = Shown(item);
            }
            foreach (KeyValuePair<MenuItem, Control> pair in templates) pair.Value.Visible = pair.Key.Visible;
            base.Render(writer);
        }
        // An item shows while it and the items above it are visible (an inactive action's items stay hidden).
        private static bool Shown(MenuItem item) {
            return item.Visible && (item.Parent == null || Shown(item.Parent));
        }
        // An item can be pressed while it and the items above it are enabled (a disabled action's items are disabled with it).
        internal static bool Usable(MenuItem item) {
            return item.Enabled && (item.Parent == null || Usable(item.Parent));
        }
        // The control that shows an item (after the child controls are made).
        public Control FindItemControl(MenuItem item) {
            EnsureChildControls();
            return rendered.Where(p => p.Key == item).Select(p => (Control)p.Value).FirstOrDefault();
        }
    }

    public enum AutoSeparatorMode { None, All, RootOnly }

    public class MenuItem {
        public MenuItem() : this(null, null) {
        }
        public MenuItem(string text, string name) {
            Text = text;
            Name = name;
            Enabled = true;
            Visible = true;
            Items = new MenuItemCollection(null, this);
        }
        public string Text { get; set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        public string NavigateUrl { get; set; }
        public string Target { get; set; }
        public string GroupName { get; set; }
        public bool Checked { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public ITemplate Template { get; set; }
        public object DataItem { get; set; }
        /// <summary>
        /// BeginGroup and the Image are kept but never rendered in this stub, unlike DevExpress,
        /// which draws a separator before such an item and shows its image.
        /// </summary>
        public bool BeginGroup { get; set; }
        public ImageProperties Image { get; } = new ImageProperties();
        public MenuItemCollection Items { get; internal set; }
        public MenuItem Parent { get; internal set; }
        internal MenuItemCollection Collection { get; set; }
        // The item's place, e.g. "1_0": the second top item's first sub-item.
        public string IndexPath {
            get {
                string index = Collection != null ? Collection.IndexOf(this).ToString() : "0";
                return Parent != null ? Parent.IndexPath + "_" + index : index;
            }
        }
        public ASPxMenu Menu {
            get { return Parent != null ? Parent.Menu : Collection != null ? Collection.Menu : null; }
        }
    }

    public class MenuItemCollection : Collection<MenuItem> {
        private readonly ASPxMenu menu;
        private readonly MenuItem owner;

        internal MenuItemCollection(ASPxMenu menu, MenuItem owner) {
            this.menu = menu;
            this.owner = owner;
        }
        internal ASPxMenu Menu {
            get { return menu ?? (owner != null ? owner.Menu : null); }
        }
        public MenuItem Add(string text, string name) {
            MenuItem item = new MenuItem(text, name);
            Add(item);
            return item;
        }
        protected override void InsertItem(int index, MenuItem item) {
            base.InsertItem(index, item);
            item.Parent = owner;
            item.Collection = this;
            Changed();
        }
        protected override void RemoveItem(int index) {
            this[index].Collection = null;
            base.RemoveItem(index);
            Changed();
        }
        protected override void ClearItems() {
            foreach (MenuItem item in this) item.Collection = null;
            base.ClearItems();
            Changed();
        }
        private void Changed() {
            if (Menu != null) Menu.ItemsChanged();
        }
    }

    public class MenuItemEventArgs : EventArgs {
        public MenuItemEventArgs(MenuItem item) {
            Item = item;
        }
        public MenuItem Item { get; private set; }
    }
}
