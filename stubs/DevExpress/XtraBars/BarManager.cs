// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
    // Bars docked on a form (tool strips, one of them may be the main menu) and the items their
    // links show.
    [ToolboxItem(false)]
    public class BarManager : Component, ISupportInitialize {
        private Control form;
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public int MaxItemId { get; set; }
        void ISupportInitialize.BeginInit() {
            BeginUpdate();
        }
        void ISupportInitialize.EndInit() {
            EndUpdate();
        }

        public BarManager() {
            Bars = new Bars(this);
            Items = new BarManagerItems(this);

        }
        public BarManager(IContainer container) : this() {
            if (container != null) container.Add(this);
        }
        public Bars Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        // The control the bars dock to.
        public Control Form {
            get { return form; }
            set {
                form = value;
                foreach (Bar bar in Bars) bar.Attach();
            }
        }
        public Bar MainMenu { get; set; }
        protected int UpdateCount { get; private set; }
        internal bool IsUpdating {
            get { return UpdateCount > 0; }
        }
        internal bool IsDisposed { get; private set; }
        protected override void Dispose(bool disposing) {
            IsDisposed = true;
            base.Dispose(disposing);
        }
        public void BeginUpdate() {
            UpdateCount++;
        }
        public void EndUpdate() {
            if (UpdateCount > 0 && --UpdateCount == 0) {
                foreach (Bar bar in Bars) bar.Rebuild();
            }
        }
        // The bars are made as items are added (or at EndUpdate): nothing waits to be forced.
        public void ForceInitialize() {
        }
    }

    public class Bars : Collection<Bar> {
        private readonly BarManager manager;

        internal Bars(BarManager manager) {
            this.manager = manager;
        }
        public void AddRange(Bar[] bars) {
            foreach (Bar bar in bars) Add(bar);
        }
        /// <summary>
        /// Only insertion is handled: a bar removed from Bars keeps its Manager, and its tool strip
        /// stays on the form, whereas DevExpress takes a removed bar off the form.
        /// </summary>
        protected override void InsertItem(int index, Bar item) {
            base.InsertItem(index, item);
            item.Manager = manager;
            item.Attach();
        }
    }

    public class BarManagerItems : Collection<BarItem> {
        private readonly BarManager manager;

        internal BarManagerItems(BarManager manager) {
            this.manager = manager;
        }
        protected override void InsertItem(int index, BarItem item) {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }
}
