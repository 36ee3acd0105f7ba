// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout {
    // A group of a layout control's items, each at its Location (relative to the group) with its
    // Size; the root group's Padding pads the control's content, and its MinSize fits the control's
    // controls with that padding.
    public class LayoutControlGroup : BaseLayoutItem {
        private Utils.Padding padding;
        public LayoutControlGroup() {
            Items = new LayoutItemCollection(this);
        }
        public LayoutItemCollection Items { get; private set; }
        public bool GroupBordersVisible { get; set; } = true;
        public Utils.Padding Spacing { get; set; }
        public Utils.Padding Padding {
            get { return padding; }
            set {
                padding = value;
                if (Owner != null && Owner.Root == this) Owner.Padding = new System.Windows.Forms.Padding(value.Left, value.Top, value.Right, value.Bottom);
            }
        }
        public Size MinSize {
            get {
                Control[] controls = Owner != null ? Owner.Controls.Cast<Control>().Where(c => c.Visible || !Owner.Visible).ToArray() : new Control[0];
                // Unlike DevExpress, which derives the minimum from the items' layout, this stub
                // takes the widest and tallest preferred size of any single control. Hidden
                // controls count too while the layout control is hidden. The padding is then
                // added, so two 100×20 controls give 100×20 plus padding, not their sum.
                int width = controls.Length > 0 ? controls.Max(c => c.GetPreferredSize(Size.Empty).Width) : 0;
                int height = controls.Length > 0 ? controls.Max(c => c.GetPreferredSize(Size.Empty).Height) : 0;
                return new Size(width + padding.Left + padding.Right, height + padding.Top + padding.Bottom);
            }
        }
        internal override void Arrange(Point origin, bool visible) {
            Point inner = new Point(origin.X + Location.X, origin.Y + Location.Y);
            foreach (BaseLayoutItem item in Items) item.Arrange(inner, visible);
        }
    }

    // An item of a layout control.
    public class BaseLayoutItem : Component, ISupportInitialize {
        public LayoutControl Owner { get; internal set; }
        public LayoutControlGroup Parent { get; internal set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Point Location { get; set; }
        public Size Size { get; set; }
        // Places the item's controls: origin is where its parent starts; hidden items hide them.
        internal virtual void Arrange(Point origin, bool visible) {
        }
        internal void SetOwner(LayoutControl owner) {
            Owner = owner;
            foreach (BaseLayoutItem child in Children) child.SetOwner(owner);
        }
        internal virtual IEnumerable<BaseLayoutItem> Children {
            get { return this is LayoutControlGroup ? ((LayoutControlGroup)this).Items : Enumerable.Empty<BaseLayoutItem>(); }
        }
        void ISupportInitialize.BeginInit() {
        }
        void ISupportInitialize.EndInit() {
            if (Owner != null) Owner.PerformLayout();
        }
    }

    // A control of a layout control at the item's place.
    public class LayoutControlItem : BaseLayoutItem {
        public Control Control { get; set; }
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        internal override void Arrange(Point origin, bool visible) {
            if (Control == null) return;
            // The control takes the item's full size and no caption is drawn, so Text,
            // TextVisible, TextLocation, TextSize and TextToControlDistance have no effect in this
            // stub, whereas DevExpress shows the item's text beside its control.
            Control.Bounds = new Rectangle(origin.X + Location.X, origin.Y + Location.Y, Size.Width, Size.Height);
            Control.Visible = visible;
        }
    }

    // Pages (groups) shown one at a time under a row of tab buttons; a click on a tab selects its page.
    public class TabbedControlGroup : BaseLayoutItem {
        internal const int HeaderHeight = 24;
        private LayoutControlGroup selected;
        public TabbedControlGroup() {
            TabPages = new LayoutItemCollection(this);
        }
        public LayoutItemCollection TabPages { get; private set; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public LayoutControlGroup SelectedTabPage {
            get { return selected ?? TabPages.OfType<LayoutControlGroup>().FirstOrDefault(); }
            set {
                LayoutControlGroup previous = SelectedTabPage;
                selected = value;
                if (previous == value) return;
                if (Owner != null) Owner.PerformLayout();
                if (SelectedPageChanged != null) SelectedPageChanged(this, new LayoutTabPageChangedEventArgs(value, previous));
            }
        }
        public int SelectedTabPageIndex {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = (LayoutControlGroup)TabPages[value]; }
        }
        internal override IEnumerable<BaseLayoutItem> Children {
            get { return TabPages; }
        }
        internal override void Arrange(Point origin, bool visible) {
            Point inner = new Point(origin.X + Location.X, origin.Y + Location.Y);
            if (Owner != null) Owner.ArrangeTabs(this, inner, visible);
            Point pages = new Point(inner.X, inner.Y + HeaderHeight);
            foreach (BaseLayoutItem page in TabPages) page.Arrange(pages, visible && page == SelectedTabPage);
        }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);
    public class LayoutTabPageChangedEventArgs : EventArgs {
        public LayoutTabPageChangedEventArgs(LayoutControlGroup page, LayoutControlGroup prevPage) {
            Page = page;
            PrevPage = prevPage;
        }
        public LayoutControlGroup Page { get; private set; }
        public LayoutControlGroup PrevPage { get; private set; }
    }

    // The items of a group (or the pages of a tabbed group).
    public class LayoutItemCollection : List<BaseLayoutItem> {
        private readonly BaseLayoutItem owner;
        internal LayoutItemCollection(BaseLayoutItem owner) {
            this.owner = owner;
        }
        public new void Add(BaseLayoutItem item) {
            base.Add(item);
            item.Parent = owner as LayoutControlGroup;
            if (owner != null && owner.Owner != null) item.SetOwner(owner.Owner);
        }
        public new void AddRange(IEnumerable<BaseLayoutItem> items) {
            foreach (BaseLayoutItem item in items) Add(item);
        }
    }
}
