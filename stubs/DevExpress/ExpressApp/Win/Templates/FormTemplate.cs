// Stand-in for the DevExpress framework, which is not available here.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Templates;
using DevExpress.ExpressApp.Win.Controls;
using DevExpress.ExpressApp.Win.Templates.ActionContainers;
using DevExpress.ExpressApp.Win.Templates.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace DevExpress.ExpressApp.Win.Templates {
    // A window's form: the frame's actions on a tool bar and in a main menu, grouped by their
    // category (a container per category; other categories go to the default "Unspecified" one),
    // and the view site that shows the frame's view.
    public class FormTemplate : XtraForm, IWindowTemplate, IViewSiteTemplate, IBarManagerHolder, ISupportActionsToolbarVisibility {
        // The main menu's menus and the action categories each holds, in tool bar order.
        internal static readonly string[][] MenuCategories = {
            new[] { "File", "Save", "UndoRedo", "Export", "Print", "Security", "Exit" },
            new[] { "Edit", "ObjectsCreation", "Edit", "RecordEdit", "Link" },
            new[] { "View", "View", "RecordsNavigation", "Filters", "Search", "FullTextSearch", "Appearance", "OpenObject" },
            new[] { "Tools", "Reports", "Tools", "Options", "Diagnostic", "Menu", "Unspecified" }
        };
        private readonly ActionContainersManager containers = new ActionContainersManager();
        private readonly ViewSiteManager viewSiteManager = new ViewSiteManager();
        private bool closing;

        public FormTemplate() {
            Size = new Size(1200, 720);

            StartPosition = FormStartPosition.CenterScreen;
            ViewSitePanel = new PanelControl { Dock = DockStyle.Fill, BorderStyle = XtraEditors.Controls.BorderStyles.NoBorder };
            Controls.Add(ViewSitePanel);
            viewSiteManager.ViewSiteControl = ViewSitePanel;
            BarManager = new XafBarManager { Form = this };
            ToolBar = new Bar(BarManager, "Tools");
            MainMenuBar = new Bar(BarManager, "Main Menu", true);
            // Each Bar here is backed by a Windows Forms tool strip, and the main menu bar's strip
            // is set as the form's MainMenuStrip just below; in DevExpress XtraBars a Bar has no
            // tool strip and is drawn by the bar manager's dock controls.
            ToolBar.ToolStrip.SendToBack();
            MainMenuBar.ToolStrip.SendToBack();
            MainMenuStrip = (MenuStrip)MainMenuBar.ToolStrip;
            foreach (string[] menu in MenuCategories) {
                BarSubItem subMenu = new BarSubItem { Caption = menu[0] };
                BarManager.Items.Add(subMenu);

                MainMenuBar.ItemLinks.Add(subMenu);
                for (int i = 1; i < menu.Length; i++) {
                    AddContainer(new BarActionContainer(menu[i], BarManager, ToolBar.ItemLinks));
                    AddContainer(new BarActionContainer(menu[i], BarManager, subMenu.ItemLinks));
                }
            }
            containers.DefaultContainer = containers.ActionContainerComponents.Find(c => c.ContainerId == "Unspecified");
            containers.Template = this;
        }
        public event EventHandler BarManagerChanged;
        public event EventHandler<TemplateViewChangedEventArgs> ViewChanged;

        public XafBarManager BarManager { get; private set; }
        BarManager IBarManagerHolder.BarManager {
            get { return BarManager; }
        }
        public Bar ToolBar { get; private set; }
        public Bar MainMenuBar { get; private set; }
        public Panel ViewSitePanel { get; private set; }
        public object ViewSiteControl {
            get { return ViewSitePanel; }
        }
        public View View {
            get { return viewSiteManager.View; }
        }
        protected void AddContainer(IActionContainer container) {
            containers.ActionContainerComponents.Add(container);
        }
        public IActionContainer DefaultContainer {
            get { return containers.DefaultContainer; }
        }
        public ICollection<IActionContainer> GetContainers() {
            return containers.GetContainers();
        }
        public virtual void SetView(View view) {
            viewSiteManager.SetView(view);
            if (view != null) Text = view.Caption;
            if (ViewChanged != null) ViewChanged(this, new TemplateViewChangedEventArgs(view));
        }
        public bool IsSizeable {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog; }
        }
        public void SetCaption(string caption) {
            Text = caption;
        }
        void IWindowTemplate.Close() {
            if (closing || IsDisposed) return;
            closing = true;
            Close();
        }
        public void SetVisible(bool isVisible) {
            ToolBar.Visible = isVisible;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                BarManager.Dispose();
                foreach (IActionContainer container in containers.ActionContainerComponents) {
                    if (container is IDisposable) ((IDisposable)container).Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }

    // The main window: the navigation on the left of the view site; dock panels dock around both.
    public class MainForm : FormTemplate, DevExpress.ExpressApp.Win.SystemModule.IDockManagerHolder {
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; private set; }
        public MainForm() {
            SplitContainer split = new SplitContainer { Size = ClientSize, FixedPanel = FixedPanel.Panel1 };
            split.SplitterDistance = 240;
            split.Dock = DockStyle.Fill;

            Controls.Remove(ViewSitePanel);
            split.Panel2.Controls.Add(ViewSitePanel);
            NavigationContainer = new NavigationActionContainer("ViewsNavigation") { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(NavigationContainer);
            Controls.Add(split);
            split.BringToFront();
            AddContainer(NavigationContainer);
            DockManager = new DevExpress.XtraBars.Docking.DockManager { Form = this };
        }
        public NavigationActionContainer NavigationContainer { get; private set; }
    }

    // A view's window (a detail view, a list view, a popup or logon dialog): the dialog's actions
    // are buttons at the bottom.
    public class DetailViewForm : FormTemplate {
        public DetailViewForm() {
            Size = new Size(720, 520);
            ButtonsContainer = new ButtonsActionContainer("PopupActions");
            Controls.Add(ButtonsContainer);
            ButtonsContainer.SendToBack();
            AddContainer(ButtonsContainer);
        }
        public ButtonsActionContainer ButtonsContainer { get; private set; }
    }
}
