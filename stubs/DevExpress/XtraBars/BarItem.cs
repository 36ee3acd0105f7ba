// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs {
        public ItemClickEventArgs(BarItem item, BarItemLink link) {
            Item = item;
            Link = link;
        }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }

    // A command shown by its links: each link makes a tool strip item (a menu item inside a menu)
    // that follows the command's caption, hint, glyph, enabled state and visibility.
    [ToolboxItem(false)]
    public class BarItem : Component {
        private string caption;
        private string hint;
        private Image glyph;
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private int lockCount;

        public event ItemClickEventHandler ItemClick;
        internal event EventHandler Changed;

        public string Caption { get { return caption; } set { caption = value; OnChanged(); } }
        public string Hint { get { return hint; } set { hint = value; OnChanged(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        /// <summary>
        /// Setting this raises no Changed, so strip items already made keep their old look, unlike
        /// DevExpress, where the item is redrawn at once.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public object Tag { get; set; }
        public int Width { get; set; }
        public string Name { get; set; }
        public BarManager Manager { get; internal set; }
        internal bool CanRebuild {
            get { return Manager == null || !Manager.IsUpdating && !Manager.IsDisposed; }
        }


        public void BeginUpdate() {
            lockCount++;
        }
        public void EndUpdate() {
            if (lockCount > 0 && --lockCount == 0) OnChanged();
        }
        protected void OnChanged() {
            if (lockCount == 0 && Changed != null) Changed(this, EventArgs.Empty);
        }
        internal readonly List<BarItemLinkCollection> LinkOwners = new List<BarItemLinkCollection>();
        // A disposed item leaves every bar and menu it was on.
        protected override void Dispose(bool disposing) {
            if (disposing) {
                foreach (BarItemLinkCollection owner in LinkOwners.ToList()) owner.Remove(this);
            }
            base.Dispose(disposing);
        }
        public void PerformClick() {
            OnClick(null);
        }
        // A bar takes no focus: the text being typed in a grid of its form is posted first, as leaving the grid would.
        protected internal virtual void OnClick(BarItemLink link) {
            if (Manager != null && Manager.Form != null) PostEditors(Manager.Form);
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
        }
        private static void PostEditors(Control parent) {
            foreach (Control control in parent.Controls) {
                if (control is XtraEditors.Container.EditorContainer) ((XtraEditors.Container.EditorContainer)control).PostEditor();
                else PostEditors(control);
            }
        }
        // The tool strip item one link shows; it follows the item until it is disposed.
        internal ToolStripItem CreateLinkItem(BarItemLink link, bool inMenu) {
            ToolStripItem stripItem = CreateToolStripItem(link, inMenu);
            UpdateToolStripItem(stripItem);
            EventHandler update = delegate { UpdateToolStripItem(stripItem); };
            Changed += update;
            stripItem.Disposed += delegate { Changed -= update; };
            return stripItem;
        }
        protected internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu) {
            ToolStripItem stripItem = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            stripItem.Click += delegate { OnClick(link); };
            return stripItem;
        }
        protected internal virtual void UpdateToolStripItem(ToolStripItem stripItem) {
            stripItem.Text = caption;
            stripItem.ToolTipText = hint;
            stripItem.Image = glyph;
            // A glyph is always drawn beside the caption unless PaintStyle is Caption; in
            // DevExpress the Standard style shows a toolbar button's glyph alone.
            stripItem.DisplayStyle = glyph == null || PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            stripItem.Enabled = enabled;
            bool available = visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime;
            if (stripItem.Available != available) {
                stripItem.Available = available;
                if (stripItem.Owner != null) stripItem.Owner.PerformLayout();
            }
            stripItem.Tag = Tag;

        }
    }

    public class BarItemLink {
        internal BarItemLink(BarItem item) {
            Item = item;
        }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    // The links of a bar or a sub menu, in order.
    public class BarItemLinkCollection : IEnumerable<BarItemLink> {
        private readonly List<BarItemLink> links = new List<BarItemLink>();
        internal event EventHandler Changed;

        public int Count {
            get { return links.Count; }
        }
        public BarItemLink this[int index] {
            get { return links[index]; }
        }
        public BarItemLink Add(BarItem item) {
            BarItemLink link = new BarItemLink(item);
            links.Add(link);
            if (!item.LinkOwners.Contains(this)) item.LinkOwners.Add(this);
            OnChanged();
            return link;
        }
        public void Remove(BarItem item) {
            item.LinkOwners.Remove(this);
            if (links.RemoveAll(l => l.Item == item) > 0) OnChanged();
        }
        public void Clear() {
            foreach (BarItemLink link in links) link.Item.LinkOwners.Remove(this);
            links.Clear();

            OnChanged();
        }
        private void OnChanged() {
            if (Changed != null) Changed(this, EventArgs.Empty);
        }
        // Makes the tool strip items of the links, a separator before each group.
        internal void FillItems(ToolStripItemCollection items, bool inMenu) {
            foreach (ToolStripItem old in items.Cast<ToolStripItem>().ToList()) old.Dispose();
            items.Clear();
            foreach (BarItemLink link in links) {
                ToolStripItem stripItem = link.Item.CreateLinkItem(link, inMenu);
                if (link.BeginGroup && items.Count > 0) {
                    // The separator shows while the group's first item does.
                    ToolStripSeparator separator = new ToolStripSeparator { Available = stripItem.Available };
                    stripItem.AvailableChanged += delegate { separator.Available = stripItem.Available; };
                    items.Add(separator);
                }
                items.Add(stripItem);
            }

        }
        public IEnumerator<BarItemLink> GetEnumerator() {
            return links.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }
}
