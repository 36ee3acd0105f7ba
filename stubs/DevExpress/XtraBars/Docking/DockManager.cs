// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DevExpress.XtraBars.Docking {
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class VisibilityChangedEventArgs : EventArgs {
        public VisibilityChangedEventArgs(DockPanel panel, DockVisibility visibility, DockVisibility oldVisibility) {
            Panel = panel;
            Visibility = visibility;
            OldVisibility = oldVisibility;
        }
        public DockPanel Panel { get; private set; }
        public DockVisibility Visibility { get; private set; }
        public DockVisibility OldVisibility { get; private set; }
    }
    public delegate void VisibilityChangedEventHandler(object sender, VisibilityChangedEventArgs e);

    public class DockPanelEventArgs : EventArgs {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; private set; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    // The panel's client area, where its content goes.
    public class ControlContainer : Panel {
        public ControlContainer() { Dock = DockStyle.Fill; }
    }

    // A panel docked at one side of its manager's form (a splitter beside it); Hidden takes it off
    // the form, Visible and AutoHide show it (AutoHide is shown like Visible).
    public class DockPanel : Panel {
        private DockVisibility visibility = DockVisibility.Visible;
        private DockingStyle dock = DockingStyle.Right;

        public DockPanel() {
            Width = 250;
            Height = 200;
        }
        public event VisibilityChangedEventHandler VisibilityChanged;
        public Guid ID { get; set; }
        public Size FloatSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int ImageIndex { get; set; }
        public DockManager DockManager { get; internal set; }
        public new DockingStyle Dock {
            get { return dock; }
            set { dock = value; ApplyDock(); }
        }
        public ControlContainer ControlContainer {
            get { return Controls.OfType<ControlContainer>().FirstOrDefault(); }
        }
        // Child panels (tabs): none here.
        public int Count {
            get { return 0; }
        }
        public DockVisibility Visibility {
            get { return visibility; }
            set {
                if (visibility == value) return;
                DockVisibility old = visibility;
                visibility = value;
                if (DockManager != null) DockManager.Place(this);
                if (VisibilityChanged != null) VisibilityChanged(this, new VisibilityChangedEventArgs(this, value, old));
            }
        }
        public void Close() {
            Visibility = DockVisibility.Hidden;
        }
        internal void ApplyDock() {
            switch (dock) {
                case DockingStyle.Left: base.Dock = System.Windows.Forms.DockStyle.Left; break;
                case DockingStyle.Top: base.Dock = System.Windows.Forms.DockStyle.Top; break;
                case DockingStyle.Bottom: base.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                case DockingStyle.Fill: base.Dock = System.Windows.Forms.DockStyle.Fill; break;
                // Float also lands here, so a floating panel docks at the right in this stub,
                // whereas the library shows it in a window of its own.
                default: base.Dock = System.Windows.Forms.DockStyle.Right; break;
            }
        }
    }

    // Docks its panels on Form (a form or control). Load is raised when the form loads and each time
    // a layout is restored; RegisterDockPanel / UnregisterDockPanel when panels are added or removed.
    public class DockManager : Component {
        private readonly List<DockPanel> panels = new List<DockPanel>();
        private Control form;
        private int updateCount;

        public DockManager() {
            HiddenPanels = new HiddenPanelsCollection(this);
        }
        public event EventHandler Load;
        public event DockPanelEventHandler RegisterDockPanel;
        public event DockPanelEventHandler UnregisterDockPanel;

        public Control Form {
            get { return form; }
            set {
                form = value;
                if (form == null) return;
                Form f = form as Form;
                if (f != null) f.Load += delegate { OnLoad(); };
                else form.HandleCreated += delegate { OnLoad(); };
            }
        }
        public object Images { get; set; }
        public bool IsInitialized { get; private set; }
        /// <summary>
        /// Setting it only stores the panel, whereas the library also makes that panel the active
        /// one.
        /// </summary>
        public DockPanel ActivePanel { get; set; }
        public int Count {
            get { return panels.Count; }
        }
        public DockPanel this[int index] {
            get { return panels[index]; }
        }
        public IEnumerable<DockPanel> Panels {
            get { return panels.ToArray(); }
        }
        public HiddenPanelsCollection HiddenPanels { get; private set; }
        /// <summary>
        /// The count changes nothing else in this stub, whereas the library holds back layout
        /// updates until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (updateCount > 0) updateCount--; }
        public void ForceInitialize() {
            if (!IsInitialized) OnLoad();
        }
        public DockPanel AddPanel(DockingStyle dock) {
            DockPanel panel = new DockPanel();
            panel.Controls.Add(new ControlContainer());
            panel.Dock = dock;
            AddPanelCore(panel);
            return panel;
        }
        internal void AddPanelCore(DockPanel panel) {
            panel.DockManager = this;
            panels.Add(panel);
            Place(panel);
            if (RegisterDockPanel != null) RegisterDockPanel(this, new DockPanelEventArgs(panel));
        }
        public void RemovePanel(DockPanel panel) {
            if (!panels.Remove(panel)) return;
            if (panel.Parent != null) panel.Parent.Controls.Remove(panel);
            panel.DockManager = null;
            if (UnregisterDockPanel != null) UnregisterDockPanel(this, new DockPanelEventArgs(panel));
            panel.Dispose();
        }
        internal void Place(DockPanel panel) {
            if (form == null) return;
            if (panel.Visibility == DockVisibility.Hidden) {
                if (panel.Parent == form) form.Controls.Remove(panel);
                return;
            }
            if (panel.Parent == form) return;
            panel.ApplyDock();
            // At the back of the z-order, so it docks before the form's fill content, which takes the rest.
            form.Controls.Add(panel);
            Control fill = form.Controls.Cast<Control>().FirstOrDefault(c => c.Dock == System.Windows.Forms.DockStyle.Fill && !(c is DockPanel));
            if (fill != null) fill.BringToFront();
        }
        // The panels' ids, docking and visibility as XML.
        public void SaveLayoutToStream(Stream stream) {
            // FloatSize, SavedDock and ImageIndex are not written, unlike the library's layout,
            // which also keeps floating state.
            XElement layout = new XElement("DockManager", panels.Select(p => new XElement("Panel",
                new XAttribute("ID", p.ID), new XAttribute("Dock", p.Dock), new XAttribute("Visibility", p.Visibility),
                new XAttribute("Width", p.Width), new XAttribute("Height", p.Height))));
            using (StreamWriter writer = new StreamWriter(stream, new System.Text.UTF8Encoding(false), 1024, true)) layout.Save(writer, SaveOptions.DisableFormatting);
        }
        // Puts the panels the layout names as it says, then raises Load.
        public void RestoreLayoutFromStream(Stream stream) {
            if (stream != null && stream.Length > 0) {
                foreach (XElement e in XElement.Load(stream).Elements("Panel")) {
                    DockPanel panel = panels.FirstOrDefault(p => p.ID == (Guid)e.Attribute("ID"));
                    if (panel == null) continue;
                    panel.Dock = (DockingStyle)Enum.Parse(typeof(DockingStyle), (string)e.Attribute("Dock"));
                    panel.Width = (int)e.Attribute("Width");
                    panel.Height = (int)e.Attribute("Height");
                    panel.Visibility = (DockVisibility)Enum.Parse(typeof(DockVisibility), (string)e.Attribute("Visibility"));
                }
            }
            if (IsInitialized) OnLoad();
        }
        private void OnLoad() {
            IsInitialized = true;
            if (Load != null) Load(this, EventArgs.Empty);
        }

        public class HiddenPanelsCollection {
            private readonly DockManager manager;
            internal HiddenPanelsCollection(DockManager manager) { this.manager = manager; }
            public void AddRange(DockPanel[] panels) {
                foreach (DockPanel panel in panels) {
                    panel.Visibility = DockVisibility.Hidden;
                    manager.AddPanelCore(panel);
                }
            }
        }
    }
}
