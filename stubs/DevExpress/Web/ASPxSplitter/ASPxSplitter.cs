// Stand-in for the DevExpress framework, which is not available here.
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;

namespace DevExpress.Web.ASPxSplitter {
    // Panes side by side (a one-row table), each holding its content controls.
    public class ASPxSplitter : ASPxWebControl, INamingContainer {
        private readonly SplitterPaneCollection panes;
        public ASPxSplitter() {
            panes = new SplitterPaneCollection(this);
        }
        public SplitterPaneCollection Panes { get { return panes; } }
        public Orientation Orientation { get; set; }
        /// <summary>
        /// Stored only: no cookie is read or written here, whereas DevExpress saves pane sizes in a
        /// cookie when this is on.
        /// </summary>
        public bool SaveStateToCookies { get; set; }
        public string SaveStateToCookiesID { get; set; }
        public ClientSideEvents ClientSideEvents { get; } = new ClientSideEvents();
        protected override void AddAttributesToRender(HtmlTextWriter writer) {
            ClientSideEvents.AddTo(writer);
            base.AddAttributesToRender(writer);
        }
        /// <summary>
        /// Panes always sit side by side in a single table row whatever Orientation says, with no
        /// separators to drag, and Size, MinSize, ScrollBars and the collapse buttons have no
        /// effect. DevExpress stacks panes for vertical orientation and lets the user resize them.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer) {
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (SplitterPane pane in panes) {
                if (!pane.Visible) continue;
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                pane.Content.RenderControl(writer);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
    }

    public class SplitterPaneCollection : Collection<SplitterPane> {
        private readonly Control owner;
        internal SplitterPaneCollection(Control owner) {
            this.owner = owner;
        }
        protected override void InsertItem(int index, SplitterPane item) {
            base.InsertItem(index, item);
            owner.Controls.Add(item.Content);
            item.Panes.Owner = owner;
        }
        public SplitterPane Add() {
            SplitterPane pane = new SplitterPane();
            Add(pane);
            return pane;
        }
    }

    // A pane's content holder (a panel).
    public class SplitterContentControl : Panel {
    }

    public class SplitterPane {
        private readonly Panel content = new Panel();
        private SplitterPaneCollection panes;
        public SplitterPane() {
            Visible = true;
        }
        public SplitterPane(string name) : this() {
            Name = name;
        }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public bool AutoHeight { get; set; }
        public bool AutoWidth { get; set; }
        public ControlCollection Controls { get { return content.Controls; } }
        public Unit MinSize { get; set; }
        public Unit Size { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCollapseBackwardButton { get; set; }
        public DevExpress.Utils.DefaultBoolean ShowCollapseForwardButton { get; set; }
        public Panel Content { get { return content; } }
        public ControlCollection ContentCollection { get { return content.Controls; } }
        public NestedPanes Panes { get { return nested ?? (nested = new NestedPanes(this)); } }
        private NestedPanes nested;

        // Panes inside a pane: their content goes into this pane's content.
        public class NestedPanes : Collection<SplitterPane> {
            private readonly SplitterPane parent;
            internal NestedPanes(SplitterPane parent) {
                this.parent = parent;
            }
            internal Control Owner { get; set; }
            protected override void InsertItem(int index, SplitterPane item) {
                base.InsertItem(index, item);
                // A nested pane's content is appended inside its parent's content panel, after the
                // panes before it, with no split layout between them. Visible is not checked for
                // nested panes.
                parent.content.Controls.Add(item.Content);
            }
            public SplitterPane Add() {
                SplitterPane pane = new SplitterPane();
                Add(pane);
                return pane;
            }
        }
    }
}
